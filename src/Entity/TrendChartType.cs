namespace Lottery.Entity
{
    /// <summary>
    /// 走势图类型: the site's kinds of trend chart, stored as their number (no kind is named here).
    /// </summary>
    public enum TrendChartType
    {
    }
}
