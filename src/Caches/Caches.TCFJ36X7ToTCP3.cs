/*
 * Serves lottery draw records for three games, filtered by count, year, number, term or same term
 * across years, and by whether a record's drawn numbers pass a completeness test. Each query first
 * gets the game's full list and returns null when that list is null or empty. It then walks the
 * list from its last entry to its first, so matches come out in reverse of the stored order. For
 * the 7-digit and pick-3 games the full list is read from CBCache under a fixed key and loaded
 * from the game's service when the cache has none. OpenCodeType chooses the test: Balls and Area
 * need KaiJiHao or ShiJiHao to be non-empty and free of "-1", AllCode needs OpenCode1 to be zero
 * or more, and None passes only where a method checks for it.
 */
using Lottery.Cache;
using Lottery.Data.Lottery;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Data.Caches
{
    public partial class Caches
    {
        #region 36选7
        /// <summary>
        /// 获取前几条记录
        /// </summary>
        /// <param name="topSize">数量</param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetTCFJ36X7List(int topSize, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A non-positive count returns null rather than an empty list, so callers must handle
            // null as well as an empty result.
            if (topSize <= 0)
                return null;
            IList<TCFJ36X7Info> list = GetTCFJ36X7List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCFJ36X7Info> result = new List<TCFJ36X7Info>();

            // size is how many records may still be added. With 50 records and topSize 10 it
            // starts at 10, and the loop stops after ten matches. Records that fail the test are
            // skipped without being counted.
            int size = topSize > list.Count ? list.Count : topSize;

            // Walking from the last index means the result holds the last matching entries of the
            // full list, last one first.
            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (size == 0)
                    break;

                // Only one branch can fire for a given openCodeType. Any value other than Balls,
                // Area or AllCode, such as None, adds nothing and gives an empty list. A "-1"
                // anywhere in the string, as in "3,-1,7", excludes the record under Balls or Area.
                if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                {
                    result.Add(list[i]);
                    size--;
                }
            }

            return result;
        }

        /// <summary>
        /// 依年度获取
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetTCFJ36X7ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A non-positive year returns null, not an empty list.
            if (year <= 0)
                return null;
            IList<TCFJ36X7Info> list = GetTCFJ36X7List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCFJ36X7Info> result = new List<TCFJ36X7Info>();

            for (int i = list.Count - 1; i >= 0; --i)
            {
                // The year test is a text prefix check on the term number: year 2015 keeps term
                // 2015088 because "2015088" starts with "2015". A shorter value such as 201 would
                // keep it too.
                if (list[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                    {
                        result.Add(list[i]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 依号码条件搜寻
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetTCFJ36X7ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A null or empty number returns null before the list is read.
            if (string.IsNullOrEmpty(number))
                return null;
            IList<TCFJ36X7Info> list = GetTCFJ36X7List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCFJ36X7Info> result = new List<TCFJ36X7Info>();

            for (int i = list.Count - 1; i >= 0; --i)
            {
                // For Balls and Area the commas are removed and number must appear as a contiguous
                // substring. KaiJiHao "1,2,3" becomes "123", so number "23" matches but "13" does
                // not.
                if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao)
                    && -1 == list[i].KaiJiHao.IndexOf("-1") && -1 != list[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    result.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao)
                    && -1 == list[i].ShiJiHao.IndexOf("-1") && -1 != list[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    result.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0 && -1 != number.IndexOf(list[i].OpenCode1.ToString())
                    && -1 != number.IndexOf(list[i].OpenCode2.ToString()) && -1 != number.IndexOf(list[i].OpenCode3.ToString()))
                {
                    // AllCode reverses the direction: OpenCode1, OpenCode2 and OpenCode3, each as
                    // text, must each occur somewhere in number. Number "358" matches codes 3,5,8
                    // and also 8,5,3, and a code of 10 needs "10" in number. Only these three
                    // codes take part.
                    result.Add(list[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// 依条件获取同期的历届
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetTCFJ36X7HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            if (term <= 0)
                return null;
            IList<TCFJ36X7Info> list = GetTCFJ36X7List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCFJ36X7Info> result = new List<TCFJ36X7Info>();
            // Only the last three digits are compared, so term 2015088 gives t = 88 and keeps
            // 2015088, 2014088 and any other term ending in 088.
            long t = term % 1000;
            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (list[i].Term % 1000 == t)
                {
                    // Here None is the default and keeps every same-term record without a
                    // completeness test. The other three types filter as in the list methods
                    // above.
                    if (openCodeType == OpenCodeType.None)
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                    {
                        result.Add(list[i]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取某期资料
        /// </summary>
        /// <param name="term">期数(当前期传0)</param>
        /// <returns></returns>
        public static TCFJ36X7Info GetTCFJ36X7Info(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            // With an empty or null full list no lookup happens and null is returned for any term.
            IList<TCFJ36X7Info> list = GetTCFJ36X7List();
            if (!(list != null && list.Count > 0))
                return null;
            TCFJ36X7Info tm = null;
            // Term 0 asks for the last entry in the list. With None that entry is returned as is.
            // Otherwise, if it fails the test, the loop below steps back to the nearest earlier
            // entry that passes, and null comes back if none does.
            if (0 == term)
            {
                tm = list[list.Count - 1];
                if (openCodeType == OpenCodeType.None)
                    return tm;
                else if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(tm.KaiJiHao) && -1 == tm.KaiJiHao.IndexOf("-1"))
                    return tm;
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(tm.ShiJiHao) && -1 == tm.ShiJiHao.IndexOf("-1"))
                    return tm;
                else if (openCodeType == OpenCodeType.AllCode && tm.OpenCode1 >= 0)
                    return tm;
                // The loop starts at Count - 2 because the last entry was already tested above.
                // With None this loop is never reached.
                for (int i = list.Count - 2; i >= 0; --i)
                {
                    tm = list[i];
                    if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(tm.KaiJiHao) && -1 == tm.KaiJiHao.IndexOf("-1"))
                        return tm;
                    if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(tm.ShiJiHao) && -1 == tm.ShiJiHao.IndexOf("-1"))
                        return tm;
                    if (openCodeType == OpenCodeType.AllCode && tm.OpenCode1 >= 0)
                        return tm;
                }
                return null;
            }
            else
            {
                // A non-zero term is found by exact match in a linear scan. openCodeType is not
                // applied on this path, so an entry that would fail the test can still be
                // returned. An unknown term yields null.
                foreach (TCFJ36X7Info info in list)
                {
                    if (term == info.Term)
                    {
                        tm = info;
                        break;
                    }
                }
                return tm;
            }
        }
        #endregion

        #region 7位数
        /// <summary>
        /// 取得全部列表
        /// </summary>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetTCJS7WSList()
        {
            // The list stored under "/Lottery/TCJS7WS/List" is used when present. A miss, or an
            // object that is not an IList<TCJS7WSInfo>, loads the list from
            // TCJS7WSService.ToList() and stores it under the same key for later calls.
            CBCache cache = CBCache.GetCacheService();
            IList<TCJS7WSInfo> list = cache.GetObject("/Lottery/TCJS7WS/List") as IList<TCJS7WSInfo>;
            if (list == null)
            {
                list = TCJS7WSService.ToList();
                cache.AddObject("/Lottery/TCJS7WS/List", list);
            }
            return list;
        }

        /// <summary>
        /// The first positive argument chooses the query: topSize, then term, then year. If all
        /// three are zero or less, an empty list is returned. Null comes back only when the full
        /// list is null or empty. Every branch keeps only records with OpenCode1 of zero or more.
        /// </summary>
        public static List<TCJS7WSInfo> GetTCJS7WSList(int topSize, int term, int year)
        {
            var list = new List<TCJS7WSInfo>();
            var cnList = GetTCJS7WSList();
            if (!(cnList != null && cnList.Count > 0))
                return null;
            if (topSize > 0)
            {
                // start is the lowest index the loop may reach. With 10 records and topSize 3 it
                // is 7. When topSize exceeds the count it is 0, so every record is scanned.
                int start = topSize > cnList.Count ? 0 : cnList.Count - topSize;
                for (int i = cnList.Count - 1; i >= start; --i)
                {
                    // Each failing record lowers start by one, so the window reaches one entry
                    // further back. For example, with start 7 and a failing record at index 8,
                    // start becomes 6, and indexes 9, 7 and 6 still give three results. The loop
                    // bound is re-read on each pass, which makes this work, and start never goes
                    // below 0.
                    if (cnList[i].OpenCode1 >= 0)
                        list.Add(cnList[i]);
                    else if(start>0)
                        start--;
                }
            }
            else if (term > 0)
            {
                // FirstOrDefault takes the first match in list order. A missing term, or one whose
                // OpenCode1 is negative, leaves the list empty.
                TCJS7WSInfo info = cnList.FirstOrDefault(x => x.Term == term && x.OpenCode1 >= 0);
                if (info != null)
                    list.Add(info);
            }
            else if (year > 0)
            {
                // Both bounds use only the year's last three digits. Year 2015 gives 15*1000+1 =
                // 15001 up to, but not including, 16*1000 = 16000. ToList builds a new list, so
                // list becomes a fresh collection holding the matching records.
                list = cnList.ToList().FindAll(x => x.Term >= year % 1000 * 1000 + 1 && x.Term < (year + 1) % 1000 * 1000 && x.OpenCode1 >= 0);
            }

            return list;
        }

        /// <summary>
        /// 获取前几条记录
        /// </summary>
        /// <param name="topSize">数量</param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetTCJS7WSList(int topSize, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // Same top-count rules as the 36-from-7 version: null for a non-positive count, and an
            // empty list for None.
            if (topSize <= 0)
                return null;
            IList<TCJS7WSInfo> list = GetTCJS7WSList();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCJS7WSInfo> result = new List<TCJS7WSInfo>();

            // Never more than the list's size. Because skipped records are not counted, fewer than
            // topSize come back when too few records pass.
            int size = topSize > list.Count ? list.Count : topSize;

            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (size == 0)
                    break;

                // Balls and Area reject empty strings and any string containing "-1". AllCode
                // looks only at OpenCode1.
                if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                {
                    result.Add(list[i]);
                    size--;
                }
            }

            return result;
        }

        /// <summary>
        /// 依年度获取
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetTCJS7WSListByYear(int year, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A non-positive year returns null.
            if (year <= 0)
                return null;
            IList<TCJS7WSInfo> list = GetTCJS7WSList();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCJS7WSInfo> result = new List<TCJS7WSInfo>();

            for (int i = list.Count - 1; i >= 0; --i)
            {
                // Prefix match on the term's decimal text, so the year must be written as the
                // term's leading digits. Year 2015 keeps 2015001 but not 15001.
                if (list[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                    {
                        result.Add(list[i]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 依号码条件搜寻
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetTCJS7WSListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A null or empty number returns null.
            if (string.IsNullOrEmpty(number))
                return null;
            IList<TCJS7WSInfo> list = GetTCJS7WSList();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCJS7WSInfo> result = new List<TCJS7WSInfo>();

            for (int i = list.Count - 1; i >= 0; --i)
            {
                // Commas are stripped before the substring search, so number is matched against
                // the joined digits. "0,4,7" becomes "047", and "47" matches.
                if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao)
                    && -1 == list[i].KaiJiHao.IndexOf("-1") && -1 != list[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    result.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao)
                    && -1 == list[i].ShiJiHao.IndexOf("-1") && -1 != list[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    result.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0 && -1 != number.IndexOf(list[i].OpenCode1.ToString())
                    && -1 != number.IndexOf(list[i].OpenCode2.ToString()) && -1 != number.IndexOf(list[i].OpenCode3.ToString()))
                {
                    // Each of the first three open codes must appear in number as text, in any
                    // order, so duplicates such as 5,5,2 need only one "5" in number.
                    result.Add(list[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// 依条件获取同期的历届
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetTCJS7WSHistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            if (term <= 0)
                return null;
            IList<TCJS7WSInfo> list = GetTCJS7WSList();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCJS7WSInfo> result = new List<TCJS7WSInfo>();
            // term % 1000 keeps the in-year sequence: 2015088 becomes 88, which is matched against
            // every record's Term % 1000.
            long t = term % 1000;
            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (list[i].Term % 1000 == t)
                {
                    // None, the default, adds every same-term record without checking its numbers.
                    if (openCodeType == OpenCodeType.None)
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                    {
                        result.Add(list[i]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取某期资料
        /// </summary>
        /// <param name="term">期数(当前期传0)</param>
        /// <returns></returns>
        public static TCJS7WSInfo GetTCJS7WSInfo(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            IList<TCJS7WSInfo> list = GetTCJS7WSList();
            if (!(list != null && list.Count > 0))
                return null;
            TCJS7WSInfo tm = null;
            // Term 0 selects the last entry. For Balls, Area or AllCode, the nearest earlier
            // passing entry is returned instead when the last one fails.
            if (0 == term)
            {
                tm = list[list.Count - 1];
                if (openCodeType == OpenCodeType.None)
                    return tm;
                else if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(tm.KaiJiHao) && -1 == tm.KaiJiHao.IndexOf("-1"))
                    return tm;
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(tm.ShiJiHao) && -1 == tm.ShiJiHao.IndexOf("-1"))
                    return tm;
                else if (openCodeType == OpenCodeType.AllCode && tm.OpenCode1 >= 0)
                    return tm;
                // Index Count - 2 skips the already-tested last entry. null is returned when no
                // earlier entry passes.
                for (int i = list.Count - 2; i >= 0; --i)
                {
                    tm = list[i];
                    if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(tm.KaiJiHao) && -1 == tm.KaiJiHao.IndexOf("-1"))
                        return tm;
                    if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(tm.ShiJiHao) && -1 == tm.ShiJiHao.IndexOf("-1"))
                        return tm;
                    if (openCodeType == OpenCodeType.AllCode && tm.OpenCode1 >= 0)
                        return tm;
                }
                return null;
            }
            else
            {
                // Exact term lookup from the start of the list, ignoring openCodeType. It returns
                // null when no entry has that term.
                foreach (TCJS7WSInfo info in list)
                {
                    if (term == info.Term)
                    {
                        tm = info;
                        break;
                    }
                }
                return tm;
            }
        }
        #endregion

        #region 排列3
        /// <summary>
        /// 取得全部列表
        /// </summary>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3List()
        {
            // Same read-through pattern as the 7-digit list, keyed "/Lottery/TCP3/List" and filled
            // from TCP3Service.ToList() when absent or of another type.
            CBCache cache = CBCache.GetCacheService();
            IList<TCP3Info> list = cache.GetObject("/Lottery/TCP3/List") as IList<TCP3Info>;
            if (list == null)
            {
                list = TCP3Service.ToList();
                cache.AddObject("/Lottery/TCP3/List", list);
            }
            return list;
        }

        /// <summary>
        /// Same topSize-then-term-then-year precedence as the 7-digit version. Only the year bounds
        /// differ.
        /// </summary>
        public static List<TCP3Info> GetTCP3List(int topSize, int term, int year)
        {
            List<TCP3Info> list = new List<TCP3Info>();
            IList<TCP3Info> cnList = GetTCP3List();
            if (!(cnList != null && cnList.Count > 0))
                return null;
            if (topSize > 0)
            {
                // The window starts at Count - topSize, or 0 when topSize is larger, and widens by
                // one for each record skipped below.
                int start = topSize > cnList.Count ? 0 : cnList.Count - topSize;
                for (int i = cnList.Count - 1; i >= start; --i)
                {
                    if (cnList[i].OpenCode1 >= 0)
                        list.Add(cnList[i]);
                    else if (start > 0)
                        start--;
                }
            }
            else if (term > 0)
            {
                // The first record in list order with this term and a non-negative OpenCode1, if
                // any.
                TCP3Info info = cnList.FirstOrDefault(x => x.Term == term && x.OpenCode1 >= 0);
                if (info != null)
                    list.Add(info);
            }
            else if (year > 0)
            {
                // Here the full year is used: year 2015 keeps terms 2015001 to 2015999, from
                // year*1000+1 up to, but not including, (year+1)*1000.
                list = cnList.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && x.OpenCode1 >= 0);
            }

            return list;
        }

        /// <summary>
        /// 获取前几条记录
        /// </summary>
        /// <param name="topSize">数量</param>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3List(int topSize, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A non-positive count returns null.
            if (topSize <= 0)
                return null;
            IList<TCP3Info> list = GetTCP3List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCP3Info> result = new List<TCP3Info>();

            // size starts at the smaller of topSize and Count and drops by one per record added.
            // The loop ends when it reaches zero or the list runs out.
            int size = topSize > list.Count ? list.Count : topSize;

            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (size == 0)
                    break;

                // Only the branch for the given openCodeType can add. None adds nothing here.
                if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    result.Add(list[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                {
                    result.Add(list[i]);
                    size--;
                }
            }

            return result;
        }

        /// <summary>
        /// 依年度获取
        /// </summary>
        /// <param name="year">年份</param>
        /// <returns></returns>
        public static IList<TCP3Info> GetTCP3ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.AllCode)
        {
            // A non-positive year returns null.
            if (year <= 0)
                return null;
            IList<TCP3Info> list = GetTCP3List();
            if (!(list != null && list.Count > 0))
                return null;
            IList<TCP3Info> result = new List<TCP3Info>();

            for (int i = list.Count - 1; i >= 0; --i)
            {
                // Text prefix match on the term: year 2015 keeps 2015001, and a shorter year such
                // as 20 would keep it too.
                if (list[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.Balls && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.Area && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        result.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.AllCode && list[i].OpenCode1 >= 0)
                    {
                        result.Add(list[i]);
                    }
                }
            }

            // Matches are in reverse stored order and may be empty when no record passes the year
            // and completeness tests.
            return result;
        }
        #endregion
    }
}
