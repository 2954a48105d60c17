using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Data.Providers
{
    /// <summary>
    /// A game's draws, one row a term, read oldest first. The trend reads return every column
    /// (the search fields name none): ToListForTrend the draws from term on, ToListForNextTrend
    /// and GetListToEnd the draws after term. The reads by year or day need an OpenTime column.
    /// </summary>
    public abstract class DrawRepository<TEntity> : SqlRepository<TEntity> where TEntity : LotteryOpenCode, new()
    {
        protected DrawRepository(string interfaceId, string tableName) : base(interfaceId, tableName, "Id")
        {
            OrderName = "Term";
        }

        private IList<TEntity> ToListFrom(string comparison, long term)
        {
            return Query("SELECT * FROM [" + TableName + "] WHERE [Term]" + comparison + "@Term ORDER BY [Term]", Param("Term", term));
        }

        public IList<TEntity> ToListForTrend(long term, LotterySearchField fields)
        {
            return ToListFrom(">=", term);
        }

        public IList<TEntity> ToListForNextTrend(long term, LotterySearchField fields)
        {
            return ToListFrom(">", term);
        }

        public IList<TEntity> GetListToEnd(long term, LotterySearchField fields)
        {
            return ToListFrom(">", term);
        }

        public IList<TEntity> GetListToEnd(long term, TrendChartSearchField fields)
        {
            return ToListFrom(">", term);
        }

        /// <summary>
        /// The highest term, or 0 when there is no draw.
        /// </summary>
        public int GetMaxTerm()
        {
            return TypeConverter.ObjectToInt(DbHelper.ExecuteScalar(InterfaceId, CommandType.Text, "SELECT MAX([Term]) FROM [" + TableName + "]"));
        }

        /// <summary>
        /// The draw of the highest term, or null when there is none.
        /// </summary>
        public TEntity GetMaxTermInfo()
        {
            return Query("SELECT TOP 1 * FROM [" + TableName + "] ORDER BY [Term] DESC").FirstOrDefault();
        }

        /// <summary>
        /// The newest draw, for a collector to tell which draws are new.
        /// </summary>
        public LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return GetMaxTermInfo();
        }

        public IList<TEntity> GetTopListDesc(LotterySearchField fields)
        {
            return Query("SELECT * FROM [" + TableName + "] ORDER BY [Term] DESC");
        }

        protected IList<TEntity> ToListOpenedBetween(DateTime start, DateTime end)
        {
            return Query("SELECT * FROM [" + TableName + "] WHERE [OpenTime]>=@Start AND [OpenTime]<@End ORDER BY [Term]", Param("Start", start), Param("End", end));
        }

        public IList<TEntity> ToListByYear(DateTime SearchTime)
        {
            var start = new DateTime(SearchTime.Year, 1, 1);
            return ToListOpenedBetween(start, start.AddYears(1));
        }

        public IList<TEntity> GetListByDate(DateTime Date)
        {
            return ToListOpenedBetween(Date.Date, Date.Date.AddDays(1));
        }
    }
}
