using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快3开奖 (AnHui)
    /// </summary>
    public class K3Info_AnHui : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (HeBei)
    /// </summary>
    public class K3Info_HeBei : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (HuBei)
    /// </summary>
    public class K3Info_HuBei : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (JiLin)
    /// </summary>
    public class K3Info_JiLin : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (JiangSu)
    /// </summary>
    public class K3Info_JiangSu : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }

    /// <summary>
    /// 快3开奖 (NeiMengGu)
    /// </summary>
    public class K3Info_NeiMengGu : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }
}
