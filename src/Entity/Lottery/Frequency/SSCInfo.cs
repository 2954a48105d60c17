using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 时时彩开奖: the columns that each region's draw has.
    /// </summary>
    public abstract class SSCInfo : LotteryOpenCode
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
    /// 时时彩开奖 (ChongQing)
    /// </summary>
    public class SSCInfo_ChongQing : SSCInfo
    {
    }

    /// <summary>
    /// 时时彩开奖 (JiangXi)
    /// </summary>
    public class SSCInfo_JiangXi : SSCInfo
    {
    }

    /// <summary>
    /// 时时彩开奖 (XinJiang)
    /// </summary>
    public class SSCInfo_XinJiang : SSCInfo
    {
    }
}
