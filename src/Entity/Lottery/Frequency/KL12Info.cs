using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快乐12开奖: the columns that each region's draw has.
    /// </summary>
    public abstract class KL12Info : LotteryOpenCode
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
    /// 快乐12开奖 (LiaoNing)
    /// </summary>
    public class KL12Info_LiaoNing : KL12Info
    {
    }

    /// <summary>
    /// 快乐12开奖 (SiChuan)
    /// </summary>
    public class KL12Info_SiChuan : KL12Info
    {
    }
}
