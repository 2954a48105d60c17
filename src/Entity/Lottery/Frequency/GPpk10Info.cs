/*
 * Stores one draw with its Id, its OpenTime and ten separate int columns, OpenCode1 to OpenCode10,
 * alongside the Term and OpenCode list inherited from LotteryOpenCode. These columns are plain
 * ints, so any column that is never set reads 0.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// PK10开奖 (BeiJing)
    /// </summary>
    public class GPpk10Info_BeiJing : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
        public int OpenCode4 { get; set; }
        public int OpenCode5 { get; set; }
        public int OpenCode6 { get; set; }
        public int OpenCode7 { get; set; }
        public int OpenCode8 { get; set; }
        public int OpenCode9 { get; set; }
        public int OpenCode10 { get; set; }
    }
}
