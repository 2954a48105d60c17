/*
 * A miss item row, tied to its chart through ChartId.
 */
namespace Lottery.Entity.TrendMiss
{
    /// <summary>
    /// 遗漏项
    /// </summary>
    public class TrendMissItemInfo : BaseEntity
    {
        public int Id { get; set; }
        public int ChartId { get; set; }
    }
}
