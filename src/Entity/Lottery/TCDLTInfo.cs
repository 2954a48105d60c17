/*
 * Holds one draw row: an Id, two int columns OpenCode1 and OpenCode2, and the KaiJiHao and
 * ShiJiHao strings.
 */
namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 大乐透开奖
    /// </summary>
    public class TCDLTInfo : LotteryOpenCode
    {
        public int Id { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public string KaiJiHao { get; set; }
        public string ShiJiHao { get; set; }
    }
}
