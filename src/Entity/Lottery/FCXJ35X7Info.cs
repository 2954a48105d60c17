/*
 * Holds one draw row: an Id, three int columns OpenCode1 to OpenCode3, and the KaiJiHao and
 * ShiJiHao strings.
 */
namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 新疆35选7开奖
    /// </summary>
    public class FCXJ35X7Info : LotteryOpenCode
    {
        public int Id { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public string KaiJiHao { get; set; }
        public string ShiJiHao { get; set; }
    }
}
