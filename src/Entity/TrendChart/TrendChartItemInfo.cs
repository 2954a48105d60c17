/*
 * A chart's item row, tied to its chart by ChartId and typed by TrendChartType.
 */
namespace Lottery.Entity.TrendChart
{
    /// <summary>
    /// 走势图参数
    /// </summary>
    public class TrendChartItemInfo : BaseEntity
    {
        public int Id { get; set; }
        public int ChartId { get; set; }
        public TrendChartType ChartType { get; set; }
    }
}
