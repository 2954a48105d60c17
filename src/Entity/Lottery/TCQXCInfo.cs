/*
 * One draw row with an Id, a single int OpenCode1, and the KaiJiHao and ShiJiHao strings.
 */
namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 七星彩开奖
    /// </summary>
    public class TCQXCInfo : LotteryOpenCode
    {
        public int Id { get; set; }
        public int OpenCode1 { get; set; }
        public string KaiJiHao { get; set; }
        public string ShiJiHao { get; set; }
    }
}
