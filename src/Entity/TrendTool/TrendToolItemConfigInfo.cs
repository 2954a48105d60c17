namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// 工具项配置: a tool item of a page and the name it is filtered by.
    /// </summary>
    public class TrendToolItemConfigInfo : BaseEntity
    {
        public int Id { get; set; }
        public int PageID { get; set; }
        public string FilterName { get; set; }
    }
}
