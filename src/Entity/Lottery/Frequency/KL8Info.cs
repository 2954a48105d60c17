/*
 * Stores one draw with its Id, its OpenTime and twenty separate int columns, OpenCode1 to
 * OpenCode20, alongside the Term and OpenCode list inherited from LotteryOpenCode.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 快乐8开奖 (BeiJing)
    /// </summary>
    public class KL8Info_BeiJing : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        /// <summary>
        /// These columns are plain ints, so a column that is never assigned stays 0 rather than
        /// null. An OpenTime that is never set stays DateTime.MinValue.
        /// </summary>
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
        public int OpenCode11 { get; set; }
        public int OpenCode12 { get; set; }
        public int OpenCode13 { get; set; }
        public int OpenCode14 { get; set; }
        public int OpenCode15 { get; set; }
        public int OpenCode16 { get; set; }
        public int OpenCode17 { get; set; }
        public int OpenCode18 { get; set; }
        public int OpenCode19 { get; set; }
        public int OpenCode20 { get; set; }
    }
}
