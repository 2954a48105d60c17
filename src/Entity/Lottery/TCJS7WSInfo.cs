/*
 * Holds one draw row: an Id, three int columns OpenCode1 to OpenCode3, and the KaiJiHao and
 * ShiJiHao strings.
 */
namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 江苏七位数开奖
    /// </summary>
    public class TCJS7WSInfo : LotteryOpenCode
    {
        public int Id { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public string KaiJiHao { get; set; }
        public string ShiJiHao { get; set; }
    }
}
