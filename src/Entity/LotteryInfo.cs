/*
 * A stored lottery row; Program saves rows by Aid and prints Cid.
 */
namespace Lottery.Entity
{
    /// <summary>
    /// 彩种
    /// </summary>
    public class LotteryInfo : BaseEntity
    {
        public int Cid { get; set; }
        public int Aid { get; set; }
    }
}
