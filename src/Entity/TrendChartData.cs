namespace Lottery.Entity
{
    /// <summary>
    /// 走势图数据: one term of one chart.
    /// </summary>
    public class TrendChartData : BaseEntity
    {
        public int Id { get; set; }
        public int ChartId { get; set; }
        public TrendChartType ChartType { get; set; }
        public long Term { get; set; }
    }
}
