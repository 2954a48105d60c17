/*
 * A stored server row; Program saves Sid values and prints Id.
 */
namespace Lottery.Entity.Basic
{
    /// <summary>
    /// 彩种服务器
    /// </summary>
    public class LotteryServerInfo : BaseEntity
    {
        public int Id { get; set; }
        public int Sid { get; set; }
    }
}
