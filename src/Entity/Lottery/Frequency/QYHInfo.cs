/*
 * Stores one draw with its Id, its OpenTime and five int columns, OpenCode1 to OpenCode5,
 * alongside the inherited Term and OpenCode list.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 群英会开奖 (ShanDong)
    /// </summary>
    public class QYHInfo_ShanDong : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
        public int OpenCode5 { get; set; }
    }
}
