namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// A tool's status; Query, on a filter, matches any.
    /// </summary>
    public enum FilterStatus
    {
        Query
    }
}
