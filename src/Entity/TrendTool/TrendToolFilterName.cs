using System.Collections.Generic;

namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// 属性过滤: the filter names of a page's tool items, in their order.
    /// </summary>
    public class TrendToolFilterName
    {
        public int PageID { get; set; }
        public List<string> Names { get; set; }
    }
}
