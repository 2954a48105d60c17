using System;

namespace Lottery.Entity.Lottery.Frequency.SearField
{
    /// <summary>
    /// 高频走势查询: the latest TopSize terms, or the draws of SearchDate's day.
    /// </summary>
    public class GpLotterySearchField
    {
        public int TopSize { get; set; }
        public bool SearchDay { get; set; }
        public DateTime? SearchDate { get; set; }
    }
}
