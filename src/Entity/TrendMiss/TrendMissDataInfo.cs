namespace Lottery.Entity.TrendMiss
{
    /// <summary>
    /// 遗漏数据: one term of a chart's misses.
    /// </summary>
    public class TrendMissDataInfo : BaseEntity
    {
        public int Id { get; set; }
        public int ChartId { get; set; }
        public long Term { get; set; }
    }
}
