/*
 * Serves lottery draw records, templates and trend chart items from a shared cache, then filters
 * and slices them per request. Each list comes from a getter that reads a fixed cache key. On a
 * miss, the getter loads the whole table through the matching service and stores it, and every
 * query method then works on that in-memory list. The queries treat the last element as the latest
 * draw and walk backward, so most results come out newest first. A Term is read as year*1000 plus
 * an issue number. A record counts as drawn for a given OpenCodeType when KaiJiHao or ShiJiHao is
 * non-empty and contains no "-1", or, for Line, when OpenCode1 is non-negative.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Data.Lottery;
using Lottery.Data.Template;
using Lottery.Data.TrendChart;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Template;
using Lottery.Entity.TrendChart;

namespace Lottery.Data.Caches
{
    /// <summary>
    /// 基础数据缓存
    /// </summary>
    public partial class Caches
    {
        #region 时时彩

        /// <summary>
        /// 查询开奖记录，符合号码为重庆时时彩开奖记录，开奖号码格式为（对应每位号码连续数字，如对应1位出现2次，则标记为11，3位出现4次，则标记为3333）
        /// </summary>
        /// <param name="number">时时彩开奖号码（如：0382）</param>
        /// <param name="openCodeType">时时彩开奖类型，1为开奖号码，2为实际号码，3为对应位置号码</param>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.Line)
        {
            // A null or empty search string returns null rather than an empty list, so callers see
            // null here and an empty list when nothing matches.
            if (string.IsNullOrEmpty(number)) return null;

            IList<TCP3Info> resultList = GetTCP3List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCP3Info> dataList = new List<TCP3Info>();
            // Walking from the last index down to 0 adds matches newest first, and only the branch
            // for the requested openCodeType can add a record.
            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                // For KaiJiHao the commas are removed and number must occur as one contiguous run.
                // For example, "0,3,8,2" becomes "0382", so number "38" matches but "32" does not.
                // Any record whose string contains "-1" is skipped first.
                if (openCodeType == OpenCodeType.KaiJiHao
                    && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1
                    && resultList[i].KaiJiHao.Replace(",", "").IndexOf(number, StringComparison.CurrentCulture) != -1)
                {
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao
                         && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1
                         && resultList[i].ShiJiHao.Replace(",", "").IndexOf(number, StringComparison.CurrentCulture) != -1)
                {
                    // ShiJiHao is matched exactly like KaiJiHao: commas stripped, "-1" excluded,
                    // and number found as a contiguous run.
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0
                         && number.IndexOf(resultList[i].OpenCode1.ToString()) != -1
                         && number.IndexOf(resultList[i].OpenCode2.ToString()) != -1
                         && number.IndexOf(resultList[i].OpenCode3.ToString()) != -1)
                {
                    // Line matching ignores order. OpenCode1, OpenCode2 and OpenCode3 as text must
                    // each appear somewhere in number. With number "0382", codes 3,8,0 match, and
                    // so do 3,3,8, because a repeated code is found by the same character.
                    dataList.Add(resultList[i]);
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取重庆时时彩列表
        /// </summary>
        /// <param name="topSize">查询条数</param>
        /// <param name="term">截至期数（如果条数存在则保留截至条数最近的记录）</param>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3List(int topSize, long term)
        {
            // dataList stays empty and is only returned when topSize is zero or less.
            IList<TCP3Info> dataList = new List<TCP3Info>();
            IList<TCP3Info> resultList = GetTCP3List();
            if (resultList == null || resultList.Count == 0) return null;

            if (topSize > 0)
            {
                if (term > 0)
                {
                    // Keeps records at or before term, sorts by Term descending and takes topSize.
                    // For example, terms 101..110 with topSize 3 and term 105 give 105, 104, 103.
                    // The explicit sort means this does not depend on list order, and drawn status
                    // is not checked.
                    return resultList.Where(p => p.Term <= term).OrderByDescending(p => p.Term).Take(topSize).ToList();
                }
                else
                {
                    // Without a term cut-off, the topSize highest terms in the whole list are
                    // returned, newest first.
                    return resultList.OrderByDescending(p => p.Term).Take(topSize).ToList();
                }
            }
            else
            {
                // A topSize of zero or less returns an empty list whatever term is.
                return dataList;
            }
        }

        /// <summary>
        /// 获取近10年的历史记录（指同期模拟单记录）
        /// </summary>
        /// <param name="term"></param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            // A non-positive term returns null before the list is read.
            if (term <= 0)
                return null;

            IList<TCP3Info> resultList = GetTCP3List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCP3Info> dataList = new List<TCP3Info>();
            // Only the issue part of term is compared, so every year's record at that issue
            // matches. For example, term 123045 gives t = 45 and matches 122045, 121045 and so on.
            // Every year present in the list is included.
            var t = term % 1000;
            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                if (resultList[i].Term % 1000 == t)
                {
                    // All keeps each same-issue record even if undrawn, while the other types also
                    // require their draw fields to pass the drawn check.
                    if (openCodeType == OpenCodeType.All)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0)
                    {
                        dataList.Add(resultList[i]);
                    }
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取重庆时时彩期数的开奖记录（指同期模拟单记录）
        /// </summary>
        /// <param name="term">0代表返回最近期的记录,大于0代表开奖记录</param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        public static TCP3Info GetTCP3Info(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            IList<TCP3Info> resultList = GetTCP3List();
            if (resultList == null || resultList.Count <= 0) return null;

            TCP3Info m = null;

            //获取最近的开奖记录
            if (term == 0)
            {
                // With term 0 the last element is taken as the most recent record.
                m = resultList[resultList.Count - 1];
                // For All, the latest record is returned even if it has no draw yet.
                if (openCodeType == OpenCodeType.All)
                    return m;

                if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;

                if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;

                if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                    return m;

                // If the latest record fails the filter, the loop walks back from the next-to-last
                // record and returns the first one that passes. A single-element list whose only
                // record fails skips the loop and returns null.
                for (var i = resultList.Count - 2; i >= 0; i--)
                {
                    m = resultList[i];
                    if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                        return m;
                }
                return null;
            }

            //获取指定期数的开奖记录
            foreach (var item in resultList)
            {
                // Any nonzero term, negative included, is looked up by exact Term. openCodeType is
                // not applied on this path, so an undrawn record is returned as it is, and null is
                // returned when no Term matches.
                if (term == item.Term)
                {
                    m = item;
                    break;
                }
            }

            return m;
        }

        #endregion

        #region 欢乐生肖

        /// <summary>
        /// 获取欢乐生肖列表
        /// </summary>
        /// <returns></returns>
        public static IList<TCQXCInfo> GetTCQXCList()
        {
            // Read-through cache under "/Lottery/TCQXC/List". The `as` cast turns both a missing
            // entry and one of another type into null, and either case reloads through
            // TCQXCService.ToList and stores under the same key. The list returned on a miss is
            // the same instance passed to AddObject, and the methods below only read it.
            CBCache cacheService = CBCache.GetCacheService();
            IList<TCQXCInfo> resultList = cacheService.GetObject("/Lottery/TCQXC/List") as IList<TCQXCInfo>;
            if (resultList == null)
            {
                resultList = TCQXCService.ToList();
                cacheService.AddObject("/Lottery/TCQXC/List", resultList);
            }
            return resultList;
        }

        /// <summary>
        /// 获取欢乐生肖列表
        /// </summary>
        /// <param name="topSize">查询条数</param>
        /// <param name="term">指定期数</param>
        /// <param name="year">指定年份</param>
        /// <returns></returns>
        public static List<TCQXCInfo> GetTCQXCList(int topSize, int term, int year)
        {
            IList<TCQXCInfo> resultList = GetTCQXCList();
            if (resultList == null || resultList.Count <= 0)
                return null;

            List<TCQXCInfo> dataList = new List<TCQXCInfo>();
            // Branch precedence is topSize, then term, then year. When all three are zero or less,
            // an empty list is returned.
            if (topSize > 0)
            {
                // startIndex is the oldest index the loop will visit. If topSize exceeds the
                // count, every record is visited.
                var startIndex = topSize > resultList.Count ? 0 : resultList.Count - topSize;
                for (int i = resultList.Count - 1; i >= startIndex; i--)
                {
                    if (resultList[i].OpenCode1 >= 0)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (startIndex > 0)
                    {
                        // Each undrawn record moves the window back one so that topSize drawn
                        // records can still be gathered. With 10 records and topSize 3, startIndex
                        // starts at 7. If index 9 has a negative OpenCode1, startIndex becomes 6
                        // and indices 8, 7 and 6 are collected. Once startIndex is 0 it cannot
                        // move further, so fewer records may come back.
                        startIndex--;
                    }
                }
            }
            else if (term > 0)
            {
                // Returns at most one record: the first drawn record whose Term equals term
                // exactly.
                var model = resultList.FirstOrDefault(x => x.Term == term && x.OpenCode1 >= 0);
                if (model != null)
                    dataList.Add(model);
            }
            else if (year > 0)
            {
                // A year covers terms year*1000+1 through year*1000+999, so year 123 spans
                // 123001..123999. ToList copies the IList so FindAll is available. These results
                // keep the cached list's order, whereas the topSize branch returns newest first.
                dataList = resultList.ToList().FindAll(x => x.Term >= (year * 1000 + 1) && x.Term < (year + 1) * 1000 && x.OpenCode1 >= 0);
            }
            return dataList;
        }

        /// <summary>
        /// 获取欢乐生肖列表
        /// </summary>
        /// <param name="topSize">指定条数</param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        /// <returns></returns>
        public static IList<TCQXCInfo> GetTCQXCList(int topSize, OpenCodeType openCodeType = OpenCodeType.Line)
        {
            // A non-positive topSize returns null, not an empty list.
            if (topSize <= 0)
                return null;

            IList<TCQXCInfo> resultList = GetTCQXCList();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCQXCInfo> dataList = new List<TCQXCInfo>();

            // takeTop is the remaining budget, capped at the list count and decremented once per
            // collected record.
            var takeTop = topSize > resultList.Count ? resultList.Count : topSize;

            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                // The loop stops when the budget reaches zero. Records that fail the filter use no
                // budget, so the result is shorter than topSize only when too few records pass.
                if (takeTop == 0)
                {
                    break;
                }
                else if (openCodeType == OpenCodeType.KaiJiHao
                         && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
                else if (openCodeType == OpenCodeType.ShiJiHao
                         && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
                else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取欢乐生肖期数的开奖记录
        /// </summary>
        /// <param name="term">0代表返回最近期的记录,大于0代表开奖记录</param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        public static TCQXCInfo GetTCQXCInfo(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            // Same lookup as GetTCP3Info, applied to the TCQXC list: term 0 finds the latest
            // record passing openCodeType, and any other term is matched exactly.
            IList<TCQXCInfo> resultList = GetTCQXCList();
            if (resultList == null || resultList.Count <= 0) return null;

            TCQXCInfo m = null;

            //获取最近的开奖记录
            if (term == 0)
            {
                m = resultList[resultList.Count - 1];
                if (openCodeType == OpenCodeType.All)
                    return m;

                if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;
                if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;
                if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                    return m;

                // Fallback walk from the next-to-last record backward; null if no earlier record
                // passes the filter.
                for (var i = resultList.Count - 2; i >= 0; i--)
                {
                    m = resultList[i];
                    if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                        return m;
                }
                return null;
            }

            //获取指定期数的开奖记录
            foreach (var item in resultList)
            {
                // Exact Term match with no drawn check; null when absent.
                if (term == item.Term)
                {
                    m = item;
                    break;
                }
            }

            return m;
        }

        #endregion

        #region 重庆前五

        /// <summary>
        /// 获取重庆前五列表
        /// </summary>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetTCZJ6J1List()
        {
            // Read-through cache under "/Lottery/TCZJ6J1/List", reloading through
            // TCZJ6J1Service.ToList when the cast yields null.
            CBCache cacheService = CBCache.GetCacheService();
            IList<TCZJ6J1Info> resultList = cacheService.GetObject("/Lottery/TCZJ6J1/List") as IList<TCZJ6J1Info>;
            if (resultList == null)
            {
                resultList = TCZJ6J1Service.ToList();
                cacheService.AddObject("/Lottery/TCZJ6J1/List", resultList);
            }
            return resultList;
        }

        /// <summary>
        /// 获取重庆前五列表
        /// </summary>
        /// <param name="topSize">查询条数</param>
        /// <param name="term">指定期数</param>
        /// <param name="year">指定年份</param>
        /// <returns></returns>
        public static List<TCZJ6J1Info> GetTCZJ6J1List(int topSize, int term, int year)
        {
            List<TCZJ6J1Info> dataList = new List<TCZJ6J1Info>();
            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0)
                return null;

            // Same topSize, term, year precedence and moving-window logic as the TCQXC overload.
            if (topSize > 0)
            {
                var startIndex = topSize > resultList.Count ? 0 : resultList.Count - topSize;
                for (int i = resultList.Count - 1; i >= startIndex; i--)
                {
                    if (resultList[i].OpenCode1 >= 0)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (startIndex > 0)
                    {
                        // An undrawn record extends the window by one so later drawn records can
                        // fill topSize.
                        startIndex--;
                    }
                }
            }
            else if (term > 0)
            {
                var model = resultList.FirstOrDefault(x => x.Term == term && x.OpenCode1 >= 0);
                if (model != null)
                    dataList.Add(model);
            }
            else if (year > 0)
            {
                // Same year range: terms year*1000+1 to year*1000+999 that have OpenCode1 >= 0, in
                // list order.
                dataList = resultList.ToList().FindAll(x => x.Term >= (year * 1000 + 1) && x.Term < (year + 1) * 1000 && x.OpenCode1 >= 0);
            }
            return dataList;
        }

        /// <summary>
        /// 获取重庆前五列表
        /// </summary>
        /// <param name="topSize">指定条数</param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetTCZJ6J1List(int topSize, OpenCodeType openCodeType = OpenCodeType.Line)
        {
            // A non-positive topSize returns null.
            if (topSize <= 0)
                return null;

            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCZJ6J1Info> dataList = new List<TCZJ6J1Info>();

            // Budget capped at the list count; only records that pass the filter consume it.
            var takeTop = topSize > resultList.Count ? resultList.Count : topSize;

            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                if (takeTop == 0)
                {
                    break;
                }
                else if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
                else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0)
                {
                    dataList.Add(resultList[i]);
                    takeTop--;
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取指定年份的记录
        /// </summary>
        /// <param name="year">为空则返回所有记录，指定年份则返回指定年份所有记录</param>
        /// <param name="openCodeType">开奖号码类型，false为实际开奖号码，true为参考开奖号码</param>
        public static IList<TCZJ6J1Info> GetTCZJ6J1ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.Line)
        {
            // A non-positive year returns null.
            if (year <= 0)
                return null;

            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCZJ6J1Info> dataList = new List<TCZJ6J1Info>();
            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                // The year is matched as a text prefix of Term. Year 12 matches 12005, and also
                // 123005, because "123005" starts with "12". Ignoring case has no effect on
                // digits.
                if (!resultList[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }
                else if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                {
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0)
                {
                    dataList.Add(resultList[i]);
                }
            }
            return dataList;
        }

        /// <summary>
        /// 查询开奖记录，符合号码为重庆10分彩开奖记录，开奖号码格式为（对应每位号码连续数字，如对应1位出现2次，则标记为11，3位出现4次，则标记为3333）
        /// </summary>
        /// <param name="number">重庆10分彩开奖号码（如：0382）</param>
        /// <param name="openCodeType">重庆10分彩开奖类型，1为开奖号码，2为实际号码，3为对应位置号码</param>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetTCZJ6J1ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.Line)
        {
            // Same search as GetTCP3ListByNumber applied to the TCZJ6J1 list.
            if (string.IsNullOrEmpty(number)) return null;

            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCZJ6J1Info> dataList = new List<TCZJ6J1Info>();
            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                // Commas are stripped and number must occur as a contiguous run, with records
                // containing "-1" skipped.
                if (openCodeType == OpenCodeType.KaiJiHao
                    && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1
                    && resultList[i].KaiJiHao.Replace(",", "").IndexOf(number, StringComparison.CurrentCulture) != -1)
                {
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao
                         && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1
                         && resultList[i].ShiJiHao.Replace(",", "").IndexOf(number, StringComparison.CurrentCulture) != -1)
                {
                    dataList.Add(resultList[i]);
                }
                else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0
                         && number.IndexOf(resultList[i].OpenCode1.ToString()) != -1
                         && number.IndexOf(resultList[i].OpenCode2.ToString()) != -1
                         && number.IndexOf(resultList[i].OpenCode3.ToString()) != -1)
                {
                    // Order-free Line match: each of OpenCode1..3 as text must appear in number.
                    dataList.Add(resultList[i]);
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取近10年的历史记录（指同期模拟单记录）
        /// </summary>
        /// <param name="term"></param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetTCZJ6J1HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            if (term <= 0)
                return null;

            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0) return null;

            IList<TCZJ6J1Info> dataList = new List<TCZJ6J1Info>();
            // Matches every record whose Term has the same last three digits as term, across all
            // years in the list.
            var t = term % 1000;
            for (int i = resultList.Count - 1; i >= 0; i--)
            {
                if (resultList[i].Term % 1000 == t)
                {
                    // All keeps undrawn records too, and the other types add their drawn check.
                    if (openCodeType == OpenCodeType.All)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(resultList[i].KaiJiHao) && resultList[i].KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(resultList[i].ShiJiHao) && resultList[i].ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    {
                        dataList.Add(resultList[i]);
                    }
                    else if (openCodeType == OpenCodeType.Line && resultList[i].OpenCode1 >= 0)
                    {
                        dataList.Add(resultList[i]);
                    }
                }
            }
            return dataList;
        }

        /// <summary>
        /// 获取重庆前五期数的开奖记录（指同期模拟单记录）
        /// </summary>
        /// <param name="term">0代表返回最近期的记录,大于0代表开奖记录</param>
        /// <param name="openCodeType">false为实际开奖号码，true为参考开奖号码</param>
        public static TCZJ6J1Info GetTCZJ6J1Info(long term, OpenCodeType openCodeType = OpenCodeType.All)
        {
            IList<TCZJ6J1Info> resultList = GetTCZJ6J1List();
            if (resultList == null || resultList.Count <= 0) return null;

            TCZJ6J1Info m = null;

            //获取最近的开奖记录
            if (term == 0)
            {
                // The last element is taken as the latest record when term is 0.
                m = resultList[resultList.Count - 1];
                if (openCodeType == OpenCodeType.All)
                    return m;

                if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;

                if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                    return m;

                if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                    return m;

                // Walks back from the next-to-last record until one passes the filter; null if
                // none does.
                for (var i = resultList.Count - 2; i >= 0; i--)
                {
                    m = resultList[i];
                    if (openCodeType == OpenCodeType.KaiJiHao && !string.IsNullOrEmpty(m.KaiJiHao) && m.KaiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(m.ShiJiHao) && m.ShiJiHao.IndexOf("-1", StringComparison.CurrentCulture) == -1)
                        return m;
                    if (openCodeType == OpenCodeType.Line && m.OpenCode1 >= 0)
                        return m;
                }
                return null;
            }

            //获取指定期数的开奖记录
            foreach (var item in resultList)
            {
                // Exact Term match with openCodeType ignored; null when no record matches.
                if (term == item.Term)
                {
                    m = item;
                    break;
                }
            }

            return m;
        }

        #endregion

        #region 公共步骤

        #region 模型步骤

        /// <summary>
        /// 获取模型列表
        /// </summary>
        /// <returns></returns>
        public static IList<TemplateInfo> GetTemplateList()
        {
            // Read-through cache under "/Basic/Template/List", loaded through
            // TemplateService.ToList on a null read.
            CBCache cacheService = CBCache.GetCacheService();
            IList<TemplateInfo> resultList = cacheService.GetObject("/Basic/Template/List") as IList<TemplateInfo>;
            if (resultList == null)
            {
                resultList = TemplateService.ToList();
                cacheService.AddObject("/Basic/Template/List", resultList);
            }
            return resultList;
        }

        /// <summary>
        /// 获取指定的模型
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public static TemplateInfo GetTemplateInfo(int tid)
        {
            IList<TemplateInfo> resultList = GetTemplateList();
            if (resultList == null || resultList.Count <= 0) return null;
            // First template whose Id equals tid, or null when none matches or the list is empty.
            return resultList.FirstOrDefault(item => tid == item.Id);
        }

        #endregion

        #region 走势图步骤

        /// <summary>
        /// 获取走势图项目列表
        /// </summary>
        /// <returns></returns>
        public static IList<TrendChartInfo> GetTrendChartList()
        {
            // Read-through cache under "/Trend/TrendChart/List", loaded through
            // TrendChartService.ToList when the read yields null.
            CBCache cacheService = CBCache.GetCacheService();
            IList<TrendChartInfo> resultList = cacheService.GetObject("/Trend/TrendChart/List") as IList<TrendChartInfo>;
            if (resultList == null)
            {
                resultList = TrendChartService.ToList();
                cacheService.AddObject("/Trend/TrendChart/List", resultList);
            }
            return resultList;
        }

        #endregion

        #endregion
    }
}
