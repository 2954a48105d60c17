/*
 * Holds one draw row: an Id, a single int OpenCode1, and the KaiJiHao and ShiJiHao strings.
 */
namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 好彩1开奖
    /// </summary>
    public class HC1Info : LotteryOpenCode
    {
        public int Id { get; set; }
        public int OpenCode1 { get; set; }
        public string KaiJiHao { get; set; }
        public string ShiJiHao { get; set; }
    }
}
