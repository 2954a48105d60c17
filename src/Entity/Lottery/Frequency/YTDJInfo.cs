/*
 * Stores one draw: its Id, OpenTime and four int columns OpenCode1 to OpenCode4, beside the
 * inherited Term and OpenCode list.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 泳坛夺金开奖 (HeNan)
    /// </summary>
    public class YTDJInfo_HeNan : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
    }
}
