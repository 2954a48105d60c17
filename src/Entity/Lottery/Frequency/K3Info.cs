using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快3开奖: the columns that each region's draw has.
    /// </summary>
    public abstract class K3Info : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (AnHui)
    /// </summary>
    public class K3Info_AnHui : K3Info
    {
    }

    /// <summary>
    /// 快3开奖 (HeBei)
    /// </summary>
    public class K3Info_HeBei : K3Info
    {
    }

    /// <summary>
    /// 快3开奖 (HuBei)
    /// </summary>
    public class K3Info_HuBei : K3Info
    {
    }

    /// <summary>
    /// 快3开奖 (JiLin)
    /// </summary>
    public class K3Info_JiLin : K3Info
    {
    }

    /// <summary>
    /// 快3开奖 (JiangSu)
    /// </summary>
    public class K3Info_JiangSu : K3Info
    {
    }

    /// <summary>
    /// 快3开奖 (NeiMengGu)
    /// </summary>
    public class K3Info_NeiMengGu : K3Info
    {
    }
}
