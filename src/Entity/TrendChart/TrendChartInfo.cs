namespace Lottery.Entity.TrendChart
{
    /// <summary>
    /// 走势图: a chart of a lottery (Cid) and trend type (Tid); a negative Status hides it.
    /// </summary>
    public class TrendChartInfo : BaseEntity
    {
        public int Id { get; set; }
        public int Cid { get; set; }
        public int Tid { get; set; }
        public int Direction { get; set; }
        public int Status { get; set; }
        public bool TrendSmart { get; set; }
    }
}
