namespace Lottery.Entity.Lottery
{
    /// <summary>
    /// 好彩1开奖
    /// </summary>
    public class HC1Info : LotteryOpenCode
    {
        public int Id { get; set; }
    }
}
