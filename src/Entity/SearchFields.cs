namespace Lottery.Entity
{
    /// <summary>
    /// 走势图显示列 (trend-chart form of the columns shown); trend-chart data is searched by its
    /// chart and chart type.
    /// </summary>
    public class TrendChartSearchField
    {
        public int ChartId { get; set; }
        public TrendChartType ChartType { get; set; }
    }
}

namespace Lottery.Entity.Lottery.LotterySearchField
{
    /// <summary>
    /// 显示列
    /// </summary>
    public class LotterySearchField
    {
    }
}
