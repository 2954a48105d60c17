/*
 * Stores one draw: its Id, OpenTime and three int columns OpenCode1 to OpenCode3, beside the
 * inherited Term and list.
 */
using System;

namespace Lottery.Entity.Lottery.Frequency
{
    /// <summary>
    /// 时时乐开奖 (ShangHai)
    /// </summary>
    public class SSLInfo_ShangHai : LotteryOpenCode
    {
        public int Id { get; set; }
        public DateTime OpenTime { get; set; }
        public int OpenCode1 { get; set; }
        public int OpenCode2 { get; set; }
        public int OpenCode3 { get; set; }
    }
}
