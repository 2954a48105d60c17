namespace Lottery.Entity
{
    /// <summary>
    /// 走势图显示列 (trend-chart form of the columns shown).
    /// </summary>
    public class TrendChartSearchField
    {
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
