namespace Lottery.Entity
{
    /// <summary>
    /// 走势图项类型: the kind of chart item a style is for, stored as its number (no kind is named
    /// here).
    /// </summary>
    public enum ChartItemType
    {
    }
}
