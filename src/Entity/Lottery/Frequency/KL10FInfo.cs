using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快乐十分开奖: the columns that each region's draw has.
    /// </summary>
    public abstract class KL10FInfo : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
        public int OpenCode5 { get; set; }
        public int OpenCode6 { get; set; }
        public int OpenCode7 { get; set; }
        public int OpenCode8 { get; set; }
    }

    /// <summary>
    /// 快乐十分开奖 (ChongQing)
    /// </summary>
    public class KL10FInfo_ChongQing : KL10FInfo
    {
    }

    /// <summary>
    /// 快乐十分开奖 (GuangDong)
    /// </summary>
    public class KL10FInfo_GuangDong : KL10FInfo
    {
    }

    /// <summary>
    /// 快乐十分开奖 (GuangXi)
    /// </summary>
    public class KL10FInfo_GuangXi : KL10FInfo
    {
    }

    /// <summary>
    /// 快乐十分开奖 (HuNan)
    /// </summary>
    public class KL10FInfo_HuNan : KL10FInfo
    {
    }

    /// <summary>
    /// 快乐十分开奖 (ShanXi)
    /// </summary>
    public class KL10FInfo_ShanXi : KL10FInfo
    {
    }

    /// <summary>
    /// 快乐十分开奖 (TianJin)
    /// </summary>
    public class KL10FInfo_TianJin : KL10FInfo
    {
    }
}
