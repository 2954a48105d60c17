using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 11选5开奖 (AnHui)
    /// </summary>
    public class GP11x5Info_AnHui : LotteryOpenCode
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
    /// 11选5开奖 (ChongQing)
    /// </summary>
    public class GP11x5Info_ChongQing : LotteryOpenCode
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
    /// 11选5开奖 (GuangDong)
    /// </summary>
    public class GP11x5Info_GuangDong : LotteryOpenCode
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
    /// 11选5开奖 (GuiZhou)
    /// </summary>
    public class GP11x5Info_GuiZhou : LotteryOpenCode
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
    /// 11选5开奖 (HeBei)
    /// </summary>
    public class GP11x5Info_HeBei : LotteryOpenCode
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
    /// 11选5开奖 (HeiLongJiang)
    /// </summary>
    public class GP11x5Info_HeiLongJiang : LotteryOpenCode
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
    /// 11选5开奖 (HuBei)
    /// </summary>
    public class GP11x5Info_HuBei : LotteryOpenCode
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
    /// 11选5开奖 (JiLin)
    /// </summary>
    public class GP11x5Info_JiLin : LotteryOpenCode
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
    /// 11选5开奖 (JiangSu)
    /// </summary>
    public class GP11x5Info_JiangSu : LotteryOpenCode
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
    /// 11选5开奖 (JiangXi)
    /// </summary>
    public class GP11x5Info_JiangXi : LotteryOpenCode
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
    /// 11选5开奖 (LiaoNing)
    /// </summary>
    public class GP11x5Info_LiaoNing : LotteryOpenCode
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
    /// 11选5开奖 (ShanDong)
    /// </summary>
    public class GP11x5Info_ShanDong : LotteryOpenCode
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
    /// 11选5开奖 (ShangHai)
    /// </summary>
    public class GP11x5Info_ShangHai : LotteryOpenCode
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
    /// 11选5开奖 (SiChuan)
    /// </summary>
    public class GP11x5Info_SiChuan : LotteryOpenCode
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
    /// 11选5开奖 (TianJin)
    /// </summary>
    public class GP11x5Info_TianJin : LotteryOpenCode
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
    /// 11选5开奖 (YunNan)
    /// </summary>
    public class GP11x5Info_YunNan : LotteryOpenCode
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
    /// 11选5开奖 (ZheJiang)
    /// </summary>
    public class GP11x5Info_ZheJiang : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
        public int OpenCode5 { get; set; }
    }
}
