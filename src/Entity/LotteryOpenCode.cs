using System.Collections.Generic;

namespace Lottery.Entity
{
    /// <summary>
    /// A draw's term and its numbers in order.
    /// </summary>
    public class LotteryOpenCode : BaseEntity
    {
        public int Term { get; set; }
        public List<int> OpenCode { get; set; }
    }
}
