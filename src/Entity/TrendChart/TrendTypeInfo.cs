/*
 * A stored trend-type row: an int Id and a string Path.
 */
namespace Lottery.Entity.TrendChart
{
    /// <summary>
    /// 走势图分类
    /// </summary>
    public class TrendTypeInfo : BaseEntity
    {
        public int Id { get; set; }
        public string Path { get; set; }
    }
}
