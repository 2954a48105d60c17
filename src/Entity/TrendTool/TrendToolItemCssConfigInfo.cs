/*
 * Holds a tool item's style record: its own Id and the ItemID it belongs to.
 */
namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// 工具项样式
    /// </summary>
    public class TrendToolItemCssConfigInfo : BaseEntity
    {
        public int Id { get; set; }
        public int ItemID { get; set; }
    }
}
