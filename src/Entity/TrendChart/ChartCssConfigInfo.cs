/*
 * A stored style row: its Id and an int FuntionTypeCss value.
 */
namespace Lottery.Entity.TrendChart
{
    /// <summary>
    /// 走势图样式
    /// </summary>
    public class ChartCssConfigInfo : BaseEntity
    {
        public int Id { get; set; }
        public int FuntionTypeCss { get; set; }
    }
}
