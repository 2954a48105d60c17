/*
 * Stores one draw: its Id, OpenTime and three int columns OpenCode1 to OpenCode3, beside the
 * inherited Term and list.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快乐扑克3开奖 (ShanDong)
    /// </summary>
    public class KLPK3Info_ShanDong : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }
}
