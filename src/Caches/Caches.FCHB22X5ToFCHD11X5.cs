/*
 * Serves draw history for three lottery games from cached lists, filtered and ordered for callers.
 * Each query first fetches the game's full list through its parameterless Get…List method; for
 * FCHB30X5 and FCHD11X5 that method reads the cache service under a fixed key and loads from the
 * game's service on a miss. Most queries then walk the list from its last entry to its first, so
 * results come out in reverse of stored order. Records are kept by an OpenCodeType test on
 * KaiJiHao, ShiJiHao or OpenCode1. Bad input or an empty history gives null rather than an empty
 * result.
 */
using Lottery.Cache;
using Lottery.Config;
using Lottery.Data.Lottery;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Data.Caches
{
    public partial class Caches
    {
        #region FCHB22X5List
        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="topSize">获取显示数，大于0</param>
        /// <returns></returns>
        public static IList<FCHB22X5Info> GetFCHB22X5List(int topSize, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A count of zero or less returns null before the history is read, so callers get null
            // here and not an empty list.
            if (0 >= topSize)
                return null;

            // The whole history for this game is fetched once per call, and every record in the
            // result is taken from it.
            var list = GetFCHB22X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB22X5Info> rst = new List<FCHB22X5Info>();
            // The wanted count is clamped to the list length, e.g. topSize 50 over 20 records
            // gives size 20; with fewer matching records than that, the loop simply runs out of
            // records and returns what it found.
            var size = topSize > list.Count ? list.Count : topSize;
            // Walking from the last index backwards puts the result in reverse of the cached
            // list's order.
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // size counts matches still needed, not records visited, so records that fail the
                // filter don't shorten the result.
                if (size == 0)
                    break;

                // OtherKJH keeps a record only when KaiJiHao is non-empty and the text "-1"
                // appears nowhere in it; OtherSJH applies the same test to ShiJiHao.
                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                {
                    // Full keeps records whose OpenCode1 is zero or more.
                    rst.Add(list[i]);
                    size--;
                }
                else
                {
                    // Reached by records that fail the filter and by every record when
                    // openCodeType is not OtherKJH, OtherSJH or Full, so All yields an empty list
                    // from this overload.
                    continue;
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static IList<FCHB22X5Info> GetFCHB22X5ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A year of zero or less returns null.
            if (0 >= year)
                return null;

            var list = GetFCHB22X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB22X5Info> rst = new List<FCHB22X5Info>();
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // The year test is a text prefix match on the term's decimal digits: year 2015
                // keeps term 2015001 but not 2014150. There is no count limit, so every matching
                // record is returned.
                if (!list[i].Term.ToString().StartsWith(year.ToString(), System.StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }
                else
                {
                    if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                    {
                        rst.Add(list[i]);
                    }
                    else
                    {
                        // As in the topSize overload, an openCodeType outside OtherKJH, OtherSJH
                        // and Full selects nothing, giving an empty list.
                        continue;
                    }
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 通过号码查找历史
        /// </summary>
        /// <param name="number">喜欢号码</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns>找到的号码信息</returns>
        public static IList<FCHB22X5Info> GetFCHB22X5ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A null or empty number returns null.
            if (string.IsNullOrEmpty(number))
                return null;

            var list = GetFCHB22X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB22X5Info> rst = new List<FCHB22X5Info>();
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // Commas are stripped and number must appear as one contiguous substring: KaiJiHao
                // "3,11,5" becomes "3115", which contains "115" but not "53". ShiJiHao is searched
                // the same way below.
                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1") && -1 != list[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    rst.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1") && -1 != list[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    rst.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1 && -1 != number.IndexOf(list[i].OpenCode1.ToString()) && -1 != number.IndexOf(list[i].OpenCode2.ToString()) && -1 != number.IndexOf(list[i].OpenCode3.ToString()))
                {
                    // In Full mode the test runs the other way: the decimal text of OpenCode1,
                    // OpenCode2 and OpenCode3 must each occur somewhere inside number, in any
                    // order, so number "0725" matches codes 5, 2 and 7. Only these three codes are
                    // checked.
                    rst.Add(list[i]);
                }
                else
                {
                    continue;
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 查找同一期历史记录
        /// </summary>
        /// <param name="term">待查找期号</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static IList<FCHB22X5Info> GetFCHB22X5HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            // A term of zero or less returns null.
            if (0 >= term)
                return null;

            var list = GetFCHB22X5List();
            if (null == list || 0 >= list.Count)
                return null;

            //末位相同号码的历史记录
            IList<FCHB22X5Info> rst = new List<FCHB22X5Info>();
            // Only the last three digits are compared: term 2015123 gives rem 123, so 2014123 and
            // 2013123 match, as does the queried term itself when it is in the list.
            var rem = term % 1000;
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                //不是末位相同号码
                if (0 != (list[i].Term % 1000) - rem)
                {
                    continue;
                }
                else
                {
                    // With the default All every record with a matching suffix is kept, whatever
                    // its draw fields hold.
                    if (openCodeType == OpenCodeType.All)
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                    {
                        rst.Add(list[i]);
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 查找某一期的详细
        /// </summary>
        /// <param name="term">待查找期号</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static FCHB22X5Info GetFCHB22X5Info(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            // Unlike the other queries, a negative term is not rejected; any term other than zero
            // goes to the exact-match search below.
            var list = GetFCHB22X5List();
            if (null == list || 0 >= list.Count)
                return null;

            FCHB22X5Info rst = null;
            // Zero asks for the latest record, taken as the last entry of the list.
            if (0 == term)
            {
                rst = list[list.Count - 1];
                // With All the last entry is returned as is, even when its draw fields fail every
                // other filter.
                if (openCodeType == OpenCodeType.All)
                    return rst;

                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(rst.KaiJiHao) && -1 == rst.KaiJiHao.IndexOf("-1"))
                    return rst;
                if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(rst.ShiJiHao) && -1 == rst.ShiJiHao.IndexOf("-1"))
                    return rst;
                if (openCodeType == OpenCodeType.Full && 0 <= rst.OpenCode1)
                    return rst;

                //判断查询对象是返回完整开奖数据
                for (int i = list.Count - 2; 0 <= i; i--)
                {
                    // When the last entry fails the filter, earlier entries are tried from Count -
                    // 2 backwards and the first that passes is returned, so the newest qualifying
                    // record wins.
                    rst = list[i];
                    if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(rst.KaiJiHao) && -1 == rst.KaiJiHao.IndexOf("-1"))
                        return rst;
                    if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(rst.ShiJiHao) && -1 == rst.ShiJiHao.IndexOf("-1"))
                        return rst;
                    if (openCodeType == OpenCodeType.Full && 0 <= rst.OpenCode1)
                        return rst;
                }

                // Null when no record passes, which also covers any openCodeType other than All,
                // OtherKJH, OtherSJH and Full.
                return null;
            }
            else
            {
                // For a non-zero term the first record with exactly that Term is returned and
                // openCodeType is not consulted; rst stays null when nothing matches.
                foreach (var l in list)
                {
                    if (term == l.Term)
                    {
                        rst = l;
                        break;
                    }
                }
                return rst;
            }
        }//end
        #endregion FCHB22X5List

        #region FCHB30X5List
        /// <summary>
        /// 获得历史数据
        /// </summary>
        /// <returns></returns>
        public static IList<FCHB30X5Info> GetFCHB30X5List()
        {
            //从缓存中获取对象
            var cs = CBCache.GetCacheService();
            // The as cast gives null both on a cache miss and when the key holds an object of
            // another type; either way the list is reloaded below.
            IList<FCHB30X5Info> list = cs.GetObject("Lottery/FCHB30X5/List") as IList<FCHB30X5Info>;
            //如果缓存中为null，从数据库获取并缓存
            if (list == null)
            {
                // The service supplies the full history, which is stored under the same key so
                // later calls in this class find it in the cache.
                list = FCHB30X5Service.ToList();
                cs.AddObject("Lottery/FCHB30X5/List", list);
            }
            return list;
        }//end

        /// <summary>
        /// 获得历史数据
        /// </summary>
        /// <param name="topSize">获取显示数，大于0时有效</param>
        /// <param name="term">待查找的期号，topSize不大于0时使用</param>
        /// <param name="year">年份，topSize与term均不大于0时使用</param>
        /// <returns></returns>
        public static List<FCHB30X5Info> GetFCHB30X5List(int topSize, int term, int year)
        {
            // rst starts empty, so when none of topSize, term or year is positive the caller gets
            // an empty list; only an empty history returns null.
            List<FCHB30X5Info> rst = new List<FCHB30X5Info>();
            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            // The three parameters are checked by priority: a positive topSize wins over term, and
            // a positive term wins over year.
            if (topSize > 0)
            {
                // skip is the lowest index the loop may reach: 10 records and topSize 3 give skip
                // 7, covering indexes 9, 8 and 7; a topSize above the count gives 0, the whole
                // list.
                var skip = topSize > list.Count ? 0 : list.Count - topSize;
                for (int i = list.Count - 1; i >= skip; i--)
                {
                    // A record with OpenCode1 below zero lowers skip by one, so the window reaches
                    // one index further and undrawn records take no slot: if index 9 is undrawn,
                    // skip falls to 6 and indexes 8, 7 and 6 fill the three places. skip stops at
                    // zero.
                    if (0 <= list[i].OpenCode1)
                        rst.Add(list[i]);
                    else if (skip > 0)
                        skip--;
                }
            }
            else if (term > 0)
            {
                // The term path returns at most one record, and only when its OpenCode1 is zero or
                // more.
                var li = list.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != li)
                    rst.Add(li);
            }
            else if (year > 0)
                rst = list.ToList().FindAll(x => x.Term >= ((year % 1000) * 1000 + 1) && x.Term < (((year + 1) % 1000) * 1000) && 0 <= x.OpenCode1);

            // On the year path rst is the FindAll result: terms from (year % 1000) * 1000 + 1 up
            // to but not including ((year + 1) % 1000) * 1000 with OpenCode1 of zero or more, e.g.
            // year 2015 keeps 15001 to 15999, in stored order, unlike the reversed topSize path.
            return rst;
        }//end

        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="topSize">获取显示数，大于0</param>
        /// <returns></returns>
        public static IList<FCHB30X5Info> GetFCHB30X5List(int topSize, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // Same selection as the FCHB22X5 topSize overload, applied to the FCHB30X5 history:
            // null for a count of zero or less.
            if (0 >= topSize)
                return null;

            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB30X5Info> rst = new List<FCHB30X5Info>();
            // Clamped count of matches still wanted; only records that pass the filter lower it.
            var size = topSize > list.Count ? list.Count : topSize;
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                if (size == 0)
                    break;

                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                {
                    rst.Add(list[i]);
                    size--;
                }
                else
                {
                    // Records that fail the filter are skipped; with All nothing passes, so the
                    // result is empty.
                    continue;
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static IList<FCHB30X5Info> GetFCHB30X5ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A year of zero or less returns null.
            if (0 >= year)
                return null;

            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB30X5Info> rst = new List<FCHB30X5Info>();
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // Prefix match on the term's digits, so year 2015 keeps only terms whose text
                // begins with 2015; this differs from the numeric range of the three-parameter
                // overload, which keys on year % 1000.
                if (!list[i].Term.ToString().StartsWith(year.ToString(), System.StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }
                else
                {
                    if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                    {
                        rst.Add(list[i]);
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 通过号码查找历史
        /// </summary>
        /// <param name="number">喜欢号码</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns>找到的号码信息</returns>
        public static IList<FCHB30X5Info> GetFCHB30X5ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A null or empty number returns null.
            if (string.IsNullOrEmpty(number))
                return null;

            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHB30X5Info> rst = new List<FCHB30X5Info>();
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // Same substring search over comma-stripped KaiJiHao or ShiJiHao as the FCHB22X5
                // version.
                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1") && -1 != list[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    rst.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1") && -1 != list[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    rst.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1 && -1 != number.IndexOf(list[i].OpenCode1.ToString()) && -1 != number.IndexOf(list[i].OpenCode2.ToString()) && -1 != number.IndexOf(list[i].OpenCode3.ToString()))
                {
                    // Full mode checks only OpenCode1 to OpenCode3, each of whose decimal text
                    // must occur in number, in any order.
                    rst.Add(list[i]);
                }
                else
                {
                    continue;
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 查找同一期历史记录
        /// </summary>
        /// <param name="term">待查找期号</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static IList<FCHB30X5Info> GetFCHB30X5HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            // A term of zero or less returns null.
            if (0 >= term)
                return null;

            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            //末位相同号码的历史记录
            IList<FCHB30X5Info> rst = new List<FCHB30X5Info>();
            // Suffix comparison: term 15123 gives rem 123 and also matches 14123.
            var rem = term % 1000;
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                //不是末位相同号码
                if (0 != (list[i].Term % 1000) - rem)
                {
                    continue;
                }
                else
                {
                    // The default All keeps every suffix match regardless of its draw fields.
                    if (openCodeType == OpenCodeType.All)
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                    {
                        rst.Add(list[i]);
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 查找某一期的详细
        /// </summary>
        /// <param name="term">待查找期号</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static FCHB30X5Info GetFCHB30X5Info(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            var list = GetFCHB30X5List();
            if (null == list || 0 >= list.Count)
                return null;

            FCHB30X5Info rst = null;
            // Term zero picks the last entry, falling back to earlier entries when a non-All
            // filter rejects it; any other term is an exact match that ignores openCodeType.
            if (0 == term)
            {
                rst = list[list.Count - 1];
                if (openCodeType == OpenCodeType.All)
                    return rst;

                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(rst.KaiJiHao) && -1 == rst.KaiJiHao.IndexOf("-1"))
                    return rst;
                if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(rst.ShiJiHao) && -1 == rst.ShiJiHao.IndexOf("-1"))
                    return rst;
                if (openCodeType == OpenCodeType.Full && 0 <= rst.OpenCode1)
                    return rst;

                //判断查询对象是返回完整开奖数据
                for (int i = list.Count - 2; 0 <= i; i--)
                {
                    // Entries are tried from Count - 2 backwards; the first one passing the filter
                    // is returned.
                    rst = list[i];
                    if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(rst.KaiJiHao) && -1 == rst.KaiJiHao.IndexOf("-1"))
                        return rst;
                    if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(rst.ShiJiHao) && -1 == rst.ShiJiHao.IndexOf("-1"))
                        return rst;
                    if (openCodeType == OpenCodeType.Full && 0 <= rst.OpenCode1)
                        return rst;
                }

                // No record passes the filter, or openCodeType is none of the four handled values.
                return null;
            }
            else
            {
                // Linear search; the first record with an equal Term is returned, or null.
                foreach (var l in list)
                {
                    if (term == l.Term)
                    {
                        rst = l;
                        break;
                    }
                }
                return rst;
            }
        }//end
        #endregion FCHB30X5List

        #region FCHD11X5List
        /// <summary>
        /// 获得历史数据
        /// </summary>
        /// <returns></returns>
        public static IList<FCHD11X5Info> GetFCHD11X5List()
        {
            //从缓存中获取对象
            var cs = CBCache.GetCacheService();
            // The as cast gives null on a miss or on an object of another type under this key, and
            // either case reloads the list.
            IList<FCHD11X5Info> list = cs.GetObject("Lottery/FCHD11X5/List") as IList<FCHD11X5Info>;
            //如果缓存中为null，从数据库获取并缓存
            if (list == null)
            {
                // The loaded history is stored under the same key so later calls reuse it from the
                // cache.
                list = FCHD11X5Service.ToList();
                cs.AddObject("Lottery/FCHD11X5/List", list);
            }
            return list;
        }//end

        /// <summary>
        /// 获得历史数据
        /// </summary>
        /// <param name="topSize">获取显示数，大于0时有效</param>
        /// <param name="term">待查找的期号，topSize不大于0时使用</param>
        /// <param name="year">年份，topSize与term均不大于0时使用</param>
        /// <returns></returns>
        public static List<FCHD11X5Info> GetFCHD11X5List(int topSize, int term, int year)
        {
            // rst starts empty, so with no positive parameter the result is an empty list, while
            // an empty history returns null.
            List<FCHD11X5Info> rst = new List<FCHD11X5Info>();
            var list = GetFCHD11X5List();
            if (null == list || 0 >= list.Count)
                return null;

            if (topSize > 0)
            {
                // Same window as in GetFCHB30X5List(topSize, term, year): 10 records and topSize 3
                // give skip 7, and each undrawn record widens the window by one index.
                var skip = topSize > list.Count ? 0 : list.Count - topSize;
                for (int i = list.Count - 1; i >= skip; i--)
                {
                    if (0 <= list[i].OpenCode1)
                        rst.Add(list[i]);
                    else if (skip > 0)
                        skip--;
                }
            }
            else if (term > 0)
            {
                // At most one record, and only when its OpenCode1 is zero or more.
                var li = list.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != li)
                    rst.Add(li);
            }
            else if (year > 0)
                rst = list.ToList().FindAll(x => x.Term >= (year * 1000 + 1) && x.Term < ((year + 1) * 1000) && 0 <= x.OpenCode1);

            // The year path here uses the full year: 2015 keeps terms 2015001 to 2015999 with
            // OpenCode1 of zero or more, unlike the FCHB30X5 version, which keys on year % 1000.
            return rst;
        }//end

        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="topSize">获取显示数，大于0</param>
        /// <returns></returns>
        public static IList<FCHD11X5Info> GetFCHD11X5List(int topSize, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A count of zero or less returns null.
            if (0 >= topSize)
                return null;

            var list = GetFCHD11X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHD11X5Info> rst = new List<FCHD11X5Info>();
            // Clamped count of matches still wanted; only records that pass the filter lower it,
            // and All selects nothing.
            var size = topSize > list.Count ? list.Count : topSize;
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                if (size == 0)
                    break;

                if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    rst.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                {
                    rst.Add(list[i]);
                    size--;
                }
                else
                {
                    continue;
                }
            }

            return rst;
        }//end

        /// <summary>
        /// 获得历史数据(开倒序)
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">OpenCodeType.Full 完整开奖数据/OpenCodeType.Other 其他期号如 981002, 981003, 981004, 981005 开奖数据</param>
        /// <returns></returns>
        public static IList<FCHD11X5Info> GetFCHD11X5ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.Full)
        {
            // A year of zero or less returns null.
            if (0 >= year)
                return null;

            var list = GetFCHD11X5List();
            if (null == list || 0 >= list.Count)
                return null;

            IList<FCHD11X5Info> rst = new List<FCHD11X5Info>();
            for (int i = list.Count - 1; 0 <= i; i--)
            {
                // Text prefix match: year 2015 keeps 2015001 and any other term whose digits start
                // with 2015.
                if (!list[i].Term.ToString().StartsWith(year.ToString(), System.StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }
                else
                {
                    if (openCodeType == OpenCodeType.OtherKJH && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.OtherSJH && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        rst.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Full && 0 <= list[i].OpenCode1)
                    {
                        rst.Add(list[i]);
                    }
                    else
                    {
                        // An openCodeType outside OtherKJH, OtherSJH and Full keeps nothing, so
                        // the result is empty.
                        continue;
                    }
                }
            }

            return rst;
        }//end
        #endregion FCHD11X5List
    }//end
}
