namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// 工具箱: a tool of a page, under its parent tool (ParentID 0 at the top).
    /// </summary>
    public class TrendToolInfo : BaseEntity
    {
        public int Id { get; set; }
        public int PageID { get; set; }
        public int ParentID { get; set; }
        public FilterStatus Status { get; set; }
    }
}
