using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 11选5开奖: the columns that each region's draw has.
    /// </summary>
    public abstract class GP11x5Info : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
        public int OpenCode5 { get; set; }
    }

    /// <summary>
    /// 11选5开奖 (AnHui)
    /// </summary>
    public class GP11x5Info_AnHui : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (ChongQing)
    /// </summary>
    public class GP11x5Info_ChongQing : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (GuangDong)
    /// </summary>
    public class GP11x5Info_GuangDong : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (GuiZhou)
    /// </summary>
    public class GP11x5Info_GuiZhou : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (HeBei)
    /// </summary>
    public class GP11x5Info_HeBei : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (HeiLongJiang)
    /// </summary>
    public class GP11x5Info_HeiLongJiang : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (HuBei)
    /// </summary>
    public class GP11x5Info_HuBei : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (JiLin)
    /// </summary>
    public class GP11x5Info_JiLin : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (JiangSu)
    /// </summary>
    public class GP11x5Info_JiangSu : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (JiangXi)
    /// </summary>
    public class GP11x5Info_JiangXi : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (LiaoNing)
    /// </summary>
    public class GP11x5Info_LiaoNing : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (ShanDong)
    /// </summary>
    public class GP11x5Info_ShanDong : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (ShangHai)
    /// </summary>
    public class GP11x5Info_ShangHai : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (SiChuan)
    /// </summary>
    public class GP11x5Info_SiChuan : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (TianJin)
    /// </summary>
    public class GP11x5Info_TianJin : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (YunNan)
    /// </summary>
    public class GP11x5Info_YunNan : GP11x5Info
    {
    }

    /// <summary>
    /// 11选5开奖 (ZheJiang)
    /// </summary>
    public class GP11x5Info_ZheJiang : GP11x5Info
    {
    }
}
