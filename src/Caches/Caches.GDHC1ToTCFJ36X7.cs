/*
 * Serves lottery draw histories and the lottery catalogue from a shared CBCache. Each
 * parameterless list method looks up a fixed path key and, on a miss, loads the full list from its
 * service and stores it under that key. The filtering overloads call those loaders and then pick
 * records by count, term, year, number or the same term number. Most of them walk the list from
 * its last element backwards, so the last element is treated as the newest draw and results come
 * out newest first. Eligibility depends on an OpenCodeType: a KaiJiHao or ShiJiHao string without
 * "-1", or an OpenCode1 threshold. List filters return null for a null or empty history, and an
 * empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Cache;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Data.Basic;
using Lottery.Data.Lottery;

namespace Lottery.Data.Caches
{
    public partial class Caches
    {
        #region 快乐8相关操作........

        /// <summary>
        /// 取快乐8前N条或指定期号或指定年份的开奖号码列表
        /// </summary>
        /// <param name="topSize">前N条记录数</param>
        /// <param name="term">期号</param>
        /// <param name="year">年份</param>
        /// <returns>快乐8开奖号码列表</returns>
        public static List<HC1Info> GetGDHC1List(int topSize, int term, int year)
        {
            // Reads the whole cached 快乐8 history through the parameterless overload; every branch
            // below works on that shared list.
            IList<HC1Info> openCodeInfos = GetGDHC1List();
            // Callers must tell this null apart from the empty list returned further down when no
            // record matches.
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            List<HC1Info> result = new List<HC1Info>();
            // Only one selector is used: topSize wins over term, and term over year. With all
            // three at zero or below, the result is an empty list, not null.
            if (0 < topSize)
            {
                // The window starts at the last topSize indexes. With 10 records and topSize 3,
                // beginNumber is 7 and the loop visits 9, 8, 7. When topSize exceeds the count,
                // the whole list is scanned.
                int beginNumber = topSize > openCodeInfos.Count ? 0 : openCodeInfos.Count - topSize;
                // The loop bound is re-read on every pass, so lowering beginNumber inside the loop
                // lengthens the walk.
                for (int i = openCodeInfos.Count - 1; i >= beginNumber; i--)
                {
                    // Records with a negative OpenCode1 are skipped here; an OpenCode1 of 0 still
                    // counts as drawn.
                    if (0 <= openCodeInfos[i].OpenCode1)
                    {
                        result.Add(openCodeInfos[i]);
                    }
                    else
                    {
                        // Each skipped record widens the window by one, so the count can still
                        // reach topSize. If index 8 is skipped in the example above, beginNumber
                        // drops to 6 and the result is 9, 7, 6. Once beginNumber is 0 there is
                        // nothing older to add, so fewer than topSize records may come back.
                        if (beginNumber > 0) beginNumber--;
                    }
                }
            }
            else if (0 < term)
            {
                // Returns the first record with that exact term and a non-negative OpenCode1 as a
                // one-element list; a missing or undrawn term leaves the list empty.
                HC1Info item = openCodeInfos.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != item) result.Add(item);
            }
            else if (0 < year)
            {
                // Terms are read as year times 1000 plus a sequence, so year 2020 selects 2020001
                // to 2020999. FindAll keeps list order, so this branch returns oldest first,
                // unlike the topSize branch.
                result = openCodeInfos.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1).ToList();
            }

            return result;
        }

        /// <summary>
        /// 取快乐8前N条开奖记录
        /// </summary>
        /// <param name="topSize">前100、前50、前30、前10、前5、前3</param>
        /// <param name="openCodeType">开奖号类型0全部1体彩2福彩3系统</param>
        /// <returns></returns>
        public static IList<HC1Info> GetGDHC1List(int topSize, OpenCodeType openCodeType = OpenCodeType.系统开奖)
        {
            // A non-positive topSize returns null before the cache is read.
            if (0 >= topSize) return null;

            IList<HC1Info> openCodeInfos = GetGDHC1List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<HC1Info> list = new List<HC1Info>();
            // size counts the records still wanted, capped at the list length.
            int size = topSize > openCodeInfos.Count ? openCodeInfos.Count : topSize;
            // Walks from the newest record and stops when size reaches zero. Records failing the
            // chosen type's test are passed over without counting, so older records fill their
            // place.
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
            {
                if (0 == size) break;

                // For 体彩开奖, KaiJiHao must be non-empty and contain no "-1" substring anywhere;
                // 福彩开奖 applies the same test to ShiJiHao.
                if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 1 <= openCodeInfos[i].OpenCode1)
                {
                    // For 系统开奖, OpenCode1 must be at least 1 here. A record with OpenCode1 of 0 is
                    // therefore returned by the topSize/term/year overload but not by this one.
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else
                {
                }
            }

            // Any other type, 全部开奖 included, matches no branch and yields an empty list; otherwise
            // the list holds up to topSize records, newest first.
            return list;
        }

        /// <summary>
        /// 取指定历史期快乐8开奖号码，如果0==term取当前历史期快乐8信息，否则取指定期号快乐8信息
        /// </summary>
        /// <param name="term">指定历史期</param>
        /// <param name="openCodeType">开奖号类型0全部1体彩2福彩3系统</param>
        /// <returns>快乐8开奖号码信息</returns>
        public static HC1Info GetGDHC1Info(long term, OpenCodeType openCodeType = OpenCodeType.全部开奖)
        {
            // The default type here is 全部开奖, not the 系统开奖 default of the list overloads.
            IList<HC1Info> openCodeInfos = GetGDHC1List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            HC1Info item = null;
            // A term of 0 means the newest record; any other value, negative ones included,
            // triggers an exact term search.
            if (0 == term)
            {
                // Starts from the last element; 全部开奖 returns it without any check.
                item = openCodeInfos[openCodeInfos.Count - 1];
                if (OpenCodeType.全部开奖 == openCodeType)
                {
                    return item;
                }
                else if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 1 <= item.OpenCode1)
                {
                    return item;
                }
                else
                {
                    // When the newest record fails the type's test, earlier records are tried from
                    // Count - 2 backwards and the first that passes is returned. If none passes,
                    // the result is null.
                    for (int i = openCodeInfos.Count - 2; i >= 0; i--)
                    {
                        item = openCodeInfos[i];
                        if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.系统开奖 == openCodeType && 1 <= item.OpenCode1) return item;
                    }

                    return null;
                }
            }
            else
            {
                // An exact term match is returned whatever its openCodeType or OpenCode1; no match
                // leaves item null.
                foreach(HC1Info c in openCodeInfos)
                {
                    if(term == c.Term)
                    {
                        item = c;
                        break;
                    }
                }
                return item;
            }
        }

        #endregion

        #region 乐透相关操作....
        #region 大乐透开奖历史信息操作....
        /// <summary>
        /// 取彩种清单
        /// </summary>
        /// <returns></returns>
        public static IList<LotteryInfo> GetLotteryList()
        {
            // The catalogue lives under the key "/Basic/Lottery/List"; later calls read the stored
            // list instead of querying LotteryService again.
            CBCache cache = CBCache.GetCacheService();
            IList<LotteryInfo> lotteryInfos = cache.GetObject("/Basic/Lottery/List") as IList<LotteryInfo>;
            // The as cast yields null both for a missing entry and for a cached object of another
            // type, so either case reloads.
            if (null == lotteryInfos)
            {
                // global:: is needed because, inside Lottery.Data.Caches, a bare Lottery would
                // resolve to the Lottery.Data.Lottery namespace first.
                lotteryInfos = global::Lottery.Data.Basic.LotteryService.ToList();
                cache.AddObject("/Basic/Lottery/List", lotteryInfos);
            }
            return lotteryInfos;    
        }

        /// <summary>
        /// 取彩种
        /// </summary>
        /// <returns></returns>
        public static IList<LotteryInfo> GetLotteryList(int aid)
        {
            // Filters the cached catalogue by Aid, keeping catalogue order. No match gives an
            // empty list; an empty catalogue gives null.
            IList<LotteryInfo> lotteryInfos = GetLotteryList();
            if (null == lotteryInfos || 0 >= lotteryInfos.Count) return null;

            IList<LotteryInfo> result = new List<LotteryInfo>();
            foreach(LotteryInfo info in lotteryInfos)
            {
                if (aid == info.Aid) result.Add(info);
            }
            return result;
        }

        /// <summary>
        /// 取彩种
        /// </summary>
        /// <returns></returns>
        public static LotteryInfo GetLotteryInfo(int cid)
        {
            IList<LotteryInfo> lotteryInfos = GetLotteryList();
            if (null == lotteryInfos || 0 >= lotteryInfos.Count) return null;

            // Holds the first entry whose Cid equals cid, or stays null if none does.
            LotteryInfo item = null;
            foreach(LotteryInfo info in lotteryInfos)
            {
                if(cid == info.Cid)
                {
                    item = info;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// 取大乐透开奖历史清单
        /// </summary>
        /// <returns></returns>
        public static IList<TCDLTInfo> GetTCDLTList()
        {
            // Caches the 大乐透 history under "/Lottery/TCDLT/List", loading it from TCDLTService on
            // a miss.
            CBCache cache = CBCache.GetCacheService();
            IList<TCDLTInfo> openCodeInfos = cache.GetObject("/Lottery/TCDLT/List") as IList<TCDLTInfo>;
            if (null == openCodeInfos)
            {
                openCodeInfos = TCDLTService.ToList();
                cache.AddObject("/Lottery/TCDLT/List", openCodeInfos);
            }
            return openCodeInfos;
        }

        /// <summary>
        /// 取大乐透开奖历史信息列表
        /// </summary>
        /// <param name="topSize">取前N条历史记录，如果0==topSize返回空</param>
        /// <param name="term">取历史期大乐透信息，如果0==term返回空</param>
        /// <param name="year">取指定年份大乐透信息，如果0==term返回空</param>
        /// <returns>大乐透开奖历史信息列表</returns>
        public static List<TCDLTInfo> GetTCDLTList(int topSize, int term, int year)
        {
            // Same selection rules as the 快乐8 overload with topSize, term and year, applied to the
            // 大乐透 history.
            IList<TCDLTInfo> openCodeInfos = GetTCDLTList();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            List<TCDLTInfo> result = new List<TCDLTInfo>();
            if(0 < topSize)
            {
                // With 20 records and topSize 5, the walk starts over indexes 19 down to 15.
                int beginNumber = topSize > openCodeInfos.Count ? 0 : openCodeInfos.Count - topSize;
                for (int i = openCodeInfos.Count - 1; i >= beginNumber; i--)
                {
                    if(0 <= openCodeInfos[i].OpenCode1)
                    {
                        result.Add(openCodeInfos[i]);
                    }
                    else
                    {
                        // Widening past a skipped record with a negative OpenCode1 stops at index
                        // 0, so a short result is possible.
                        if (beginNumber > 0) beginNumber--;
                    }
                }
            }
            else if(0 < term)
            {
                TCDLTInfo item = openCodeInfos.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != item) result.Add(item);
            }
            else if(0 < year)
            {
                // Year 2021 covers terms 2021001 to 2021999; this branch returns records in stored
                // order, oldest first.
                result = openCodeInfos.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1).ToList();
            }

            return result;
        }

        /// <summary>
        /// 取大乐透前N条历史开奖记录
        /// </summary>
        /// <param name="topSize">前N条记录</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns></returns>
        public static IList<TCDLTInfo> GetTCDLTList(int topSize, OpenCodeType openCodeType = OpenCodeType.系统开奖)
        {
            // Returns null for topSize of zero or less, and null again for an empty history.
            if (0 >= topSize) return null;

            IList<TCDLTInfo> openCodeInfos = GetTCDLTList();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<TCDLTInfo> list = new List<TCDLTInfo>();
            // If topSize is 100 and only 40 records exist, at most 40 are returned.
            int size = topSize > openCodeInfos.Count ? openCodeInfos.Count : topSize;
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
            {
                if (0 == size) break;

                if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if(OpenCodeType.系统开奖 == openCodeType && 1 <= openCodeInfos[i].OpenCode1)
                {
                    // 系统开奖 needs an OpenCode1 of 1 or more; 全部开奖 adds nothing, so it gives an
                    // empty list.
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else
                {
                }
            }

            return list;
        }

        /// <summary>
        /// 取指定历史期大乐透开奖号码，如果0==term取当前历史期大乐透信息，否则取指定期号大乐透信息
        /// </summary>
        /// <param name="term">指定历史期</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns>大乐透开奖号码信息</returns>
        public static TCDLTInfo GetTCDLTInfo(long term, OpenCodeType openCodeType = OpenCodeType.全部开奖)
        {
            // The newest record is taken when term is 0, with fallback to older records for a type
            // it fails; a nonzero term is an exact match that ignores openCodeType.
            IList<TCDLTInfo> openCodeInfos = GetTCDLTList();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            TCDLTInfo item = null;
            if (0 == term)
            {
                item = openCodeInfos[openCodeInfos.Count - 1];
                if (OpenCodeType.全部开奖 == openCodeType)
                {
                    return item;
                }
                else if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 1 <= item.OpenCode1)
                {
                    return item;
                }
                else
                {
                    // Index Count - 2 is the record just before the newest; the newest was already
                    // tested above.
                    for (int i = openCodeInfos.Count - 2; i >= 0; i--)
                    {
                        item = openCodeInfos[i];
                        if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.系统开奖 == openCodeType && 1 <= item.OpenCode1) return item;
                    }

                    return null;
                }
            }
            else
            {
                foreach(TCDLTInfo c in openCodeInfos)
                {
                    if(term == c.Term)
                    {
                        item = c;
                        break;
                    }
                }
                return item;
            }
        }
        #endregion

        #region 福建快乐12开奖历史信息操作....
        /// <summary>
        /// 取福建快乐12开奖历史清单
        /// </summary>
        /// <returns></returns>
        public static IList<TCFJ31X7Info> GetTCFJ31X7List()
        {
            // Caches the TCFJ31X7 history under "/Lottery/TCFJ31X7/List", loading it from
            // TCFJ31X7Service on a miss.
            CBCache cache = CBCache.GetCacheService();
            IList<TCFJ31X7Info> openCodeInfos = cache.GetObject("/Lottery/TCFJ31X7/List") as IList<TCFJ31X7Info>;
            if (null == openCodeInfos)
            {
                openCodeInfos = TCFJ31X7Service.ToList();
                cache.AddObject("/Lottery/TCFJ31X7/List", openCodeInfos);
            }
            return openCodeInfos;
        }

        /// <summary>
        /// 取福建7星乐前N条或指定期号或指定年份的开奖号码列表
        /// </summary>
        /// <param name="topSize">前N条记录数</param>
        /// <param name="term">期号</param>
        /// <param name="year">年份</param>
        /// <returns>福建快乐12开奖号码列表</returns>
        public static List<TCFJ31X7Info> GetTCFJ31X7List(int topSize, int term, int year)
        {
            // result is created before the null check, but a null or empty history still returns
            // null rather than the empty list.
            List<TCFJ31X7Info> result = new List<TCFJ31X7Info>();
            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            if (0 < topSize)
            {
                int beginNumber = topSize > openCodeInfos.Count ? 0 : openCodeInfos.Count - topSize;
                for (int i = openCodeInfos.Count - 1; i >= beginNumber; i--)
                {
                    if(0 <= openCodeInfos[i].OpenCode1)
                    {
                        result.Add(openCodeInfos[i]);
                    }
                    else
                    {
                        if (beginNumber > 0) beginNumber--;
                    }
                }
            }
            else if (0 < term)
            {
                TCFJ31X7Info item = openCodeInfos.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != item) result.Add(item);
            }
            else if (0 < year)
            {
                // The year is reduced modulo 1000 before scaling. Year 2020 gives 20, so the range
                // is 20001 to 20999: five-digit terms rather than the seven-digit range used for
                // 快乐8 and 大乐透.
                result = openCodeInfos.ToList().FindAll(x => x.Term >= year % 1000 * 1000 + 1 && x.Term < (year + 1) % 1000 * 1000 && 0 <= x.OpenCode1).ToList();
            }

            return result;
        }

        /// <summary>
        /// 取福建快乐12前N条开奖记录列表
        /// </summary>
        /// <param name="topSize">前N条记录</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns></returns>
        public static IList<TCFJ31X7Info> GetTCFJ31X7List(int topSize, OpenCodeType openCodeType = OpenCodeType.系统开奖)
        {
            // A non-positive topSize returns null.
            if (0 >= topSize) return null;

            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<TCFJ31X7Info> list = new List<TCFJ31X7Info>();
            // size caps the result at the smaller of topSize and the history length.
            int size = topSize > openCodeInfos.Count ? openCodeInfos.Count : topSize;
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
            {
                if (0 == size) break;

                if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1"))
                {
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 0 <= openCodeInfos[i].OpenCode1)
                {
                    // For this game 系统开奖 accepts an OpenCode1 of 0, unlike the at-least-1 test in
                    // the 大乐透 overload.
                    list.Add(openCodeInfos[i]);
                    size--;
                }
                else
                {
                }
            }

            // Results run newest first; 全部开奖 matches no branch and leaves the list empty.
            return list;
        }

        /// <summary>
        /// 取指定年份福建快乐12开奖记录列表
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns>福建快乐12开奖记录列表</returns>
        public static IList<TCFJ31X7Info> GetTCFJ31X7ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.系统开奖)
        {
            // A year of zero or less returns null.
            if (0 >= year) return null;

            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<TCFJ31X7Info> list = new List<TCFJ31X7Info>();
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
            {
                // The year is matched as a text prefix of the term, so year 20 matches term 20015
                // and year 2020 matches term 2020015. No count limit applies: every match is kept,
                // newest first.
                if (openCodeInfos[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // The usual per-type tests apply to each record in that year; 全部开奖 adds
                    // nothing.
                    if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else if (OpenCodeType.系统开奖 == openCodeType && 0 <= openCodeInfos[i].OpenCode1)
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }

            return list;
        }

        /// <summary>
        /// 取包含指定开奖号的有历史福建快乐12开奖记录列表
        /// </summary>
        /// <param name="number">开奖号</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns>福建快乐12开奖记录列表</returns>
        public static IList<TCFJ31X7Info> GetTCFJ31X7ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.系统开奖)
        {
            // A null or empty number returns null before the history is read.
            if (string.IsNullOrEmpty(number)) return null;

            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<TCFJ31X7Info> list = new List<TCFJ31X7Info>();
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
            {
                // For 体彩开奖 and 福彩开奖, commas are stripped from the stored string and number must
                // occur in it as a substring. KaiJiHao "1,2,3" becomes "123", which matches number
                // "23".
                if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1") &&
                    -1 != openCodeInfos[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(openCodeInfos[i]);
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1") &&
                    -1 != openCodeInfos[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(openCodeInfos[i]);
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 0 <= openCodeInfos[i].OpenCode1 &&
                    -1 != number.IndexOf(openCodeInfos[i].OpenCode1.ToString()) && -1 != number.IndexOf(openCodeInfos[i].OpenCode2.ToString()) &&
                    -1 != number.IndexOf(openCodeInfos[i].OpenCode3.ToString())
                    )
                {
                    // For 系统开奖 the test runs the other way: the text of each of OpenCode1,
                    // OpenCode2 and OpenCode3 must occur somewhere in number, in any order. Codes
                    // 1, 5, 7 match "715", and a code 1 also matches inside "12".
                    list.Add(openCodeInfos[i]);
                }
                else
                {
                }
            }

            // Matches are collected newest first, with no count limit.
            return list;
        }

        /// <summary>
        /// 取指定历史期福建快乐12开奖历史记录同期记录
        /// </summary>
        /// <param name="term">指定期</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns>指定历史期福建快乐12开奖历史记录同期记录</returns>
        public static IList<TCFJ31X7Info> GetTCFJ31X7HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.全部开奖)
        {
            // A term of zero or less returns null.
            if (0 >= term) return null;

            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            IList<TCFJ31X7Info> list = new List<TCFJ31X7Info>();
            // Only the last three digits are compared: term 2020045 gives 45, which matches every
            // record whose Term % 1000 is 45, such as 2019045.
            long number = term % 1000;
            for (int i = openCodeInfos.Count - 1; i >= 0; i--)
	        {
	            if(0 == (openCodeInfos[i].Term % 1000) - number)
                {                    
                    // 全部开奖 accepts every same-number record here; the other types apply the usual
                    // string or OpenCode1 tests.
                    if(OpenCodeType.全部开奖 == openCodeType)
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].KaiJiHao) && -1 == openCodeInfos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(openCodeInfos[i].ShiJiHao) && -1 == openCodeInfos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else if (OpenCodeType.系统开奖 == openCodeType && 0 <= openCodeInfos[i].OpenCode1)
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
	        }

            // Records come out newest first.
            return list;
        }

        /// <summary>
        /// 取指定历史期福建快乐12开奖号码，如果0==term取当前历史期福建快乐12信息，否则取指定期号福建快乐12信息
        /// </summary>
        /// <param name="term">指定历史期</param>
        /// <param name="openCodeType">开奖号类型</param>
        /// <returns>福建快乐12开奖号码信息</returns>
        public static TCFJ31X7Info GetTCFJ31X7Info(long term, OpenCodeType openCodeType = OpenCodeType.全部开奖)
        {
            // Same lookup as the 大乐透 single-record method, except that 系统开奖 accepts an OpenCode1
            // of 0.
            IList<TCFJ31X7Info> openCodeInfos = GetTCFJ31X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            TCFJ31X7Info item = null;
            // term 0 selects the newest record that passes the type's test; any other term is
            // searched exactly.
            if (0 == term)
            {
                item = openCodeInfos[openCodeInfos.Count - 1];
                if (OpenCodeType.全部开奖 == openCodeType)
                {
                    return item;
                }
                else if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1"))
                {
                    return item;
                }
                else if (OpenCodeType.系统开奖 == openCodeType && 0 <= item.OpenCode1)
                {
                    return item;
                }
                else
                {
                    // Walks back from the second-newest record and returns the first one passing
                    // the chosen test, or null after index 0.
                    for(int i = openCodeInfos.Count - 2; i >= 0; i--)
                    {
                        item = openCodeInfos[i];
                        if (OpenCodeType.体彩开奖 == openCodeType && !string.IsNullOrEmpty(item.KaiJiHao) && -1 == item.KaiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.福彩开奖 == openCodeType && !string.IsNullOrEmpty(item.ShiJiHao) && -1 == item.ShiJiHao.IndexOf("-1")) return item;
                        if (OpenCodeType.系统开奖 == openCodeType && 0 <= item.OpenCode1) return item;
                    }

                    return null;
                }
            }
            else
            {
                // An exact term match ignores openCodeType and OpenCode1.
                foreach(TCFJ31X7Info c in openCodeInfos)
                {
                    if(term == c.Term)
                    {
                        item = c;
                        break;
                    }
                }
                return item;
            }
        }
        #endregion

        #region 福建36选7开奖历史信息操作....

        /// <summary>
        /// 取福建36选7开奖历史清单
        /// </summary>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetTCFJ36X7List()
        {
            // Caches the 36选7 history under "/Lottery/TCFJ36X7/List", loading it from
            // TCFJ36X712Service on a miss.
            CBCache cache = CBCache.GetCacheService();
            IList<TCFJ36X7Info> openCodeInfos = cache.GetObject("/Lottery/TCFJ36X7/List") as IList<TCFJ36X7Info>;
            if (null == openCodeInfos)
            {
                openCodeInfos = TCFJ36X712Service.ToList();
                cache.AddObject("/Lottery/TCFJ36X7/List", openCodeInfos);
            }
            return openCodeInfos;
        }

        /// <summary>
        /// 取福建36选7开奖信息列表
        /// </summary>
        /// <param name="topSize">前N条开奖历史信息记录</param>
        /// <param name="term">指定期的开奖历史信息记录</param>
        /// <param name="year">指定年份的开奖历史信息记录</param>
        /// <returns>福建36选7开奖信息列表</returns>
        public static List<TCFJ36X7Info> GetTCFJ36X7List(int topSize, int term, int year)
        {
            // As in the TCFJ31X7 overload, the empty list made here is not returned when the
            // history is null or empty.
            List<TCFJ36X7Info> list = new List<TCFJ36X7Info>();
            IList<TCFJ36X7Info> openCodeInfos = GetTCFJ36X7List();
            if (null == openCodeInfos || 0 >= openCodeInfos.Count) return null;

            if(0 < topSize)
            {
                // topSize takes priority over term, and term over year; a window of the last
                // topSize indexes is widened past each record with a negative OpenCode1.
                int beginNumber = topSize > openCodeInfos.Count ? 0 : openCodeInfos.Count - topSize;
                for (int i = openCodeInfos.Count - 1; i >= beginNumber; i--)
                {
                    if (0 <= openCodeInfos[i].OpenCode1)
                    {
                        list.Add(openCodeInfos[i]);
                    }
                    else
                    {
                        if (beginNumber > 0) beginNumber--;
                    }
                }
            }
            else if(0 < term)
            {
                // The first record with that term and a non-negative OpenCode1 is returned as a
                // one-element list.
                TCFJ36X7Info item = openCodeInfos.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != item) list.Add(item);
            }
            else if (0 < year)
            {
                // Year 2020 becomes 20, giving terms 20001 to 20999 in stored order.
                list = openCodeInfos.ToList().FindAll(x => x.Term >= year % 1000 * 1000 + 1 && x.Term < (year % 1000 + 1) * 1000 && 0 <= x.OpenCode1).ToList();
            }

            return list;
        }
        #endregion
        #endregion
    }
}
