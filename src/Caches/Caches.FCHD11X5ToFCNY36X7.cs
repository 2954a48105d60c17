/*
 * Serves lottery draw records for three games out of an in-memory cache and filters them by count,
 * term, year, number or draw status. The two list accessors here read a per-game key from CBCache
 * and, on a miss, load the whole list from that game's service and store it, so the other methods
 * work over whatever that accessor returns. The filters walk the list from its last entry
 * backwards. They treat a record as not yet drawn when OpenCode1 is negative, or when its KaiJiHao
 * or ShiJiHao text is empty or contains "-1". Terms are read as year*1000 plus a sequence number,
 * so 2015086 is the 86th draw of 2015.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Cache;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Data.Lottery;

namespace Lottery.Data.Caches
{
    /// <summary>
    /// 缓存处理
    /// </summary>
    public partial class Caches
    {
        #region 11选5
        /// <summary>
        /// 根据数字获得开奖
        /// </summary>
        /// <param name="number">开奖数字</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns></returns>
        public static IList<FCHD11X5Info> GetFCHD11X5ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // A null or empty number returns null rather than an empty list, so callers must check
            // for null as well as for an empty result.
            if (string.IsNullOrEmpty(number))
                return null;

            // Null, not an empty list, also comes back when there are no records at all.
            IList<FCHD11X5Info> lstMasters = Caches.GetFCHD11X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHD11X5Info> lstOutput = new List<FCHD11X5Info>();
            // Visits the last cached record first, so results come out in the reverse of the
            // cache's order.
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                // For KaiJiHao and ShiJiHao the record must be drawn, and number must occur in the
                // text once its commas are removed. For example, "03,07,11" becomes "030711",
                // which contains "0711" and also "3071", because matching is on plain characters,
                // not on whole codes.
                if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1") && (-1 != lstMasters[i].KaiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1") && (-1 != lstMasters[i].ShiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1 && (-1 != number.IndexOf(lstMasters[i].OpenCode1.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode2.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode3.ToString())))
                {
                    // OpenCode mode matches the other way round: OpenCode1, OpenCode2 and
                    // OpenCode3, each as decimal text, must each be found inside number. With
                    // number "5810" and codes 5, 1 and 10, all three are found, because "1" is a
                    // substring of "10". Only these three codes are compared.
                    lstOutput.Add(lstMasters[i]);
                }
            }
            // Empty when records exist but none pass the chosen type's test.
            return lstOutput;
        }

        /// <summary>
        /// 根据奖期获得历史开奖
        /// </summary>
        /// <param name="term">奖期</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>历史开奖列表</returns>
        public static IList<FCHD11X5Info> GetFCHD11X5HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.Default)
        {
            // A zero or negative term returns null. A positive term is used only for its last
            // three digits.
            if (0 >= term)
                return null;

            IList<FCHD11X5Info> lstMasters = Caches.GetFCHD11X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHD11X5Info> lstOutput = new List<FCHD11X5Info>();
            // currTerm is the sequence within the year. Term 2015086 gives 86, so 2014086, 2013086
            // and so on are all selected, including the given term itself if it is cached.
            long currTerm = term % 1000;
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                if ((lstMasters[i].Term % 1000) == currTerm)
                {
                    // Default keeps every record with that sequence whether drawn or not. The
                    // other types keep only records that pass that type's draw test.
                    if (openCodeType == OpenCodeType.Default)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据奖期名得到开奖信息
        /// </summary>
        /// <param name="term">奖期名</param>
        /// <returns>开奖信息-1：未开奖</returns>
        public static FCHD11X5Info GetFCHD11X5Info(long term, OpenCodeType openCodeType = OpenCodeType.Default)
        {
            IList<FCHD11X5Info> lstOut = Caches.GetFCHD11X5List();
            if (lstOut == null || lstOut.Count <= 0)
                return null;
            FCHD11X5Info outInfo = null;
            // Term 0 means the latest record. The last cached entry is returned if it passes
            // openCodeType's test, and Default accepts it without any test. A negative term does
            // not return early; it takes the exact-match branch below instead.
            if (term == 0)
            {
                outInfo = lstOut[lstOut.Count - 1];
                if (openCodeType == OpenCodeType.Default)
                    return outInfo;
                else if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(outInfo.KaiJiHao) && -1 == outInfo.KaiJiHao.IndexOf("-1"))
                    return outInfo;
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(outInfo.ShiJiHao) && -1 == outInfo.ShiJiHao.IndexOf("-1"))
                    return outInfo;
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= outInfo.OpenCode1)
                    return outInfo;
                else
                {
                    // Otherwise the scan goes backwards from the second-to-last entry to the
                    // nearest record that passes. Default never reaches this loop, because it
                    // returned above. Null comes back when nothing passes, including when the list
                    // has only one entry.
                    for (int i = (lstOut.Count - 2); i >= 0; i--)
                    {
                        outInfo = lstOut[i];
                        if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(outInfo.KaiJiHao) && -1 == outInfo.KaiJiHao.IndexOf("-1"))
                            return outInfo;
                        else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(outInfo.ShiJiHao) && -1 == outInfo.ShiJiHao.IndexOf("-1"))
                            return outInfo;
                        else if (openCodeType == OpenCodeType.OpenCode && 0 <= outInfo.OpenCode1)
                            return outInfo;
                    }
                    return null;
                }
            }
            else
            {
                // For a non-zero term, the first record whose Term is exactly equal is returned
                // whatever its draw status, since openCodeType is not applied here. Null comes
                // back when nothing matches.
                foreach (FCHD11X5Info curr in lstOut)
                {
                    if (term == curr.Term)
                    {
                        outInfo = curr;
                        break;
                    }
                }
                return outInfo;
            }
        }
        #endregion

        #region 22选5
        /// <summary>
        /// 获得全部开奖（缓存）
        /// </summary>
        /// <returns>开奖列表</returns>
        public static IList<FCHN22X5Info> GetFCHN22X5List()
        {
            // This is a cache-aside read under a per-game key. On a miss the full list comes from
            // FCHN22X5Service and is added to the cache, so later calls can read it from there.
            CBCache cache = CBCache.GetCacheService();
            IList<FCHN22X5Info> lstOut = cache.GetObject("Lottery/FCHN22X5/List") as IList<FCHN22X5Info>;
            if (lstOut == null)
            {
                lstOut = FCHN22X5Service.ToList();
                cache.AddObject("Lottery/FCHN22X5/List", lstOut);
            }
            return lstOut;
        }

        /// <summary>
        /// 按条数、奖期或年份获得已开奖列表
        /// </summary>
        /// <param name="topSize">条数</param>
        /// <param name="term">奖期</param>
        /// <param name="year">年份</param>
        /// <returns>开奖列表</returns>
        public static List<FCHN22X5Info> GetFCHN22X5List(int topSize, int term, int year)
        {
            // The result is empty, not null, when topSize, term and year are all zero or negative.
            // Null comes back only when there are no records at all.
            List<FCHN22X5Info> lstOut = new List<FCHN22X5Info>();
            IList<FCHN22X5Info> lstMasters = Caches.GetFCHN22X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            // Only one argument is used, in priority order: a positive topSize wins over term, and
            // a positive term wins over year.
            if (topSize > 0)
            {
                // start is the lowest index visited, and each undrawn record met lowers it by one
                // so the window can still yield topSize drawn records. With 10 records and topSize
                // 3, start is 7; if index 9 is undrawn, start becomes 6 and indexes 8, 7 and 6 are
                // kept. The loop condition rereads start on each pass, which is what makes this
                // widening work. Widening stops at 0, so fewer results are possible.
                int start = topSize > lstMasters.Count ? 0 : lstMasters.Count - topSize;
                for (int i = (lstMasters.Count - 1); i >= start; i--)
                {
                    if (0 <= lstMasters[i].OpenCode1)
                        lstOut.Add(lstMasters[i]);
                    else if (start > 0)
                        start--;
                }
            }
            else if (term > 0)
            {
                // The record must match the term exactly and also be drawn. An undrawn record with
                // that term gives an empty list.
                FCHN22X5Info info = lstMasters.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (info != null)
                    lstOut.Add(info);
            }
            else if (year > 0)
                lstOut = lstMasters.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1);
            // The year branch keeps the cache's own order, unlike the topSize branch, which lists
            // newest-first. For year 2015 it keeps the drawn terms 2015001 through 2015999. ToList
            // makes a new List so that FindAll can run over it.
            return lstOut;
        }

        /// <summary>
        /// 获得最近的开奖
        /// </summary>
        /// <param name="topSize">条数</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>开奖列表</returns>
        public static IList<FCHN22X5Info> GetFCHN22X5List(int topSize, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // A zero or negative topSize returns null.
            if (0 >= topSize)
                return null;

            IList<FCHN22X5Info> lstMasters = Caches.GetFCHN22X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHN22X5Info> lstOutput = new List<FCHN22X5Info>();
            // count is how many more records may be taken, capped at the list size. Records that
            // fail the chosen type's test are skipped without using up count, and the scan stops
            // once count reaches zero. With topSize 5 and two undrawn records among the newest
            // seven, seven records are visited and five are kept.
            int count = topSize > lstMasters.Count ? lstMasters.Count : topSize;
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                if (count == 0)
                    break;
                if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据年份获得开奖
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>开奖列表</returns>
        public static IList<FCHN22X5Info> GetFCHN22X5ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // A zero or negative year returns null.
            if (0 >= year)
                return null;

            IList<FCHN22X5Info> lstMasters = Caches.GetFCHN22X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHN22X5Info> lstOutput = new List<FCHN22X5Info>();
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                // The match is on the text prefix of the term, not on the year*1000 range used by
                // the three-argument GetFCHN22X5List. Year 2015 selects 2015086. A shorter year
                // such as 201 also selects it, because its digits begin the term's digits.
                if (lstMasters[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据数字获得开奖
        /// </summary>
        /// <param name="number">开奖数字</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns></returns>
        public static IList<FCHN22X5Info> GetFCHN22X5ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // The same rules apply as in the 11-of-5 number search: a null or empty number returns
            // null, and records are visited newest-first.
            if (string.IsNullOrEmpty(number))
                return null;

            IList<FCHN22X5Info> lstMasters = Caches.GetFCHN22X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHN22X5Info> lstOutput = new List<FCHN22X5Info>();
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                // The drawn KaiJiHao or ShiJiHao text, with commas removed, must contain number as
                // a run of characters, so "12" also matches the text "1,2".
                if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1") && (-1 != lstMasters[i].KaiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1") && (-1 != lstMasters[i].ShiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1 && (-1 != number.IndexOf(lstMasters[i].OpenCode1.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode2.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode3.ToString())))
                {
                    lstOutput.Add(lstMasters[i]);
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据奖期获得历史开奖
        /// </summary>
        /// <param name="term">奖期</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>历史开奖列表</returns>
        public static IList<FCHN22X5Info> GetFCHN22X5HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.Default)
        {
            // Zero or negative terms return null.
            if (0 >= term)
                return null;

            IList<FCHN22X5Info> lstMasters = Caches.GetFCHN22X5List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCHN22X5Info> lstOutput = new List<FCHN22X5Info>();
            // Only the within-year sequence is compared. Term 2016012 gives 12 and selects every
            // cached record ending in 012.
            long currTerm = term % 1000;
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                if ((lstMasters[i].Term % 1000) == currTerm)
                {
                    // Default takes every same-sequence record. The other types also require the
                    // record to be drawn under their own test.
                    if (openCodeType == OpenCodeType.Default)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据奖期名得到开奖信息
        /// </summary>
        /// <param name="term">奖期名</param>
        /// <returns>开奖信息-1：未开奖</returns>
        public static FCHN22X5Info GetFCHN22X5Info(long term, OpenCodeType openCodeType = OpenCodeType.Default)
        {
            IList<FCHN22X5Info> lstOut = Caches.GetFCHN22X5List();
            if (lstOut == null || lstOut.Count <= 0)
                return null;
            FCHN22X5Info outInfo = null;
            // Term 0 asks for the latest record that suits openCodeType, starting from the last
            // cached entry.
            if (term == 0)
            {
                outInfo = lstOut[lstOut.Count - 1];
                if (openCodeType == OpenCodeType.Default)
                    return outInfo;
                else if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(outInfo.KaiJiHao) && -1 == outInfo.KaiJiHao.IndexOf("-1"))
                    return outInfo;
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(outInfo.ShiJiHao) && -1 == outInfo.ShiJiHao.IndexOf("-1"))
                    return outInfo;
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= outInfo.OpenCode1)
                    return outInfo;
                else
                {
                    // The backward search starts one before the last entry, since that entry has
                    // already failed the test. It yields null when no earlier record passes.
                    for (int i = (lstOut.Count - 2); i >= 0; i--)
                    {
                        outInfo = lstOut[i];
                        if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(outInfo.KaiJiHao) && -1 == outInfo.KaiJiHao.IndexOf("-1"))
                            return outInfo;
                        else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(outInfo.ShiJiHao) && -1 == outInfo.ShiJiHao.IndexOf("-1"))
                            return outInfo;
                        else if (openCodeType == OpenCodeType.OpenCode && 0 <= outInfo.OpenCode1)
                            return outInfo;
                    }
                    return null;
                }
            }
            else
            {
                // A non-zero term needs an exact Term match, and the draw status is ignored.
                foreach (FCHN22X5Info curr in lstOut)
                {
                    if (term == curr.Term)
                    {
                        outInfo = curr;
                        break;
                    }
                }
                return outInfo;
            }
        }
        #endregion

        #region 36选7
        /// <summary>
        /// 获得全部开奖（缓存）
        /// </summary>
        /// <returns>开奖列表</returns>
        public static IList<FCNY36X7Info> GetFCNY36X7List()
        {
            // Same cache-aside pattern as the 22-of-5 accessor, under its own key, loading from
            // FCNY36X7Service on a miss.
            CBCache cache = CBCache.GetCacheService();
            IList<FCNY36X7Info> lstOut = cache.GetObject("Lottery/FCNY36X7/List") as IList<FCNY36X7Info>;
            if (lstOut == null)
            {
                lstOut = FCNY36X7Service.ToList();
                cache.AddObject("Lottery/FCNY36X7/List", lstOut);
            }
            return lstOut;
        }

        /// <summary>
        /// 按条数、奖期或年份获得已开奖列表
        /// </summary>
        /// <param name="topSize">条数</param>
        /// <param name="term">奖期</param>
        /// <param name="year">年份</param>
        /// <returns>开奖列表</returns>
        public static List<FCNY36X7Info> GetFCNY36X7List(int topSize, int term, int year)
        {
            // Null comes back only for an empty or missing master list. Otherwise the result is a
            // list, possibly empty.
            List<FCNY36X7Info> lstOut = new List<FCNY36X7Info>();
            IList<FCNY36X7Info> lstMasters = Caches.GetFCNY36X7List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            if (topSize > 0)
            {
                // The window again widens by one for each undrawn record met, down to index 0.
                // With 4 records and topSize 10, start is 0 and every drawn record is returned
                // newest-first.
                int start = topSize > lstMasters.Count ? 0 : lstMasters.Count - topSize;
                for (int i = (lstMasters.Count - 1); i >= start; i--)
                {
                    if (0 <= lstMasters[i].OpenCode1)
                        lstOut.Add(lstMasters[i]);
                    else if (start > 0)
                        start--;
                }
            }
            else if (term > 0)
            {
                // Returns at most one record, and only if it has been drawn.
                FCNY36X7Info info = lstMasters.FirstOrDefault(x => x.Term == term && 0 <= x.OpenCode1);
                if (info != null)
                    lstOut.Add(info);
            }
            else if (year > 0)
                lstOut = lstMasters.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1);
            // Year results keep the cache's order, covering terms year*1000+1 up to year*1000+999.
            return lstOut;
        }

        /// <summary>
        /// 获得最近的开奖
        /// </summary>
        /// <param name="topSize">条数</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>开奖列表</returns>
        public static IList<FCNY36X7Info> GetFCNY36X7List(int topSize, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // topSize must be positive, otherwise null.
            if (0 >= topSize)
                return null;

            IList<FCNY36X7Info> lstMasters = Caches.GetFCNY36X7List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCNY36X7Info> lstOutput = new List<FCNY36X7Info>();
            // count is capped at the record total, so a large topSize never asks for more records
            // than exist.
            int count = topSize > lstMasters.Count ? lstMasters.Count : topSize;
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                if (count == 0)
                    break;
                if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                {
                    lstOutput.Add(lstMasters[i]);
                    count--;
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据年份获得开奖
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>开奖列表</returns>
        public static IList<FCNY36X7Info> GetFCNY36X7ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // Year must be positive, otherwise null.
            if (0 >= year)
                return null;

            IList<FCNY36X7Info> lstMasters = Caches.GetFCNY36X7List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCNY36X7Info> lstOutput = new List<FCNY36X7Info>();
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                // Prefix match on the term's decimal text, so the match follows the term's leading
                // digits rather than a numeric year range.
                if (lstMasters[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据数字获得开奖
        /// </summary>
        /// <param name="number">开奖数字</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns></returns>
        public static IList<FCNY36X7Info> GetFCNY36X7ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.OpenCode)
        {
            // An empty number gives null before the cache is read.
            if (string.IsNullOrEmpty(number))
                return null;

            IList<FCNY36X7Info> lstMasters = Caches.GetFCNY36X7List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCNY36X7Info> lstOutput = new List<FCNY36X7Info>();
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                // Commas are stripped before the substring search, so number is compared against
                // the joined digits of the drawn code text.
                if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1") && (-1 != lstMasters[i].KaiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1") && (-1 != lstMasters[i].ShiJiHao.Replace(",", "").IndexOf(number)))
                {
                    lstOutput.Add(lstMasters[i]);
                }
                else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1 && (-1 != number.IndexOf(lstMasters[i].OpenCode1.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode2.ToString())) && (-1 != number.IndexOf(lstMasters[i].OpenCode3.ToString())))
                {
                    lstOutput.Add(lstMasters[i]);
                }
            }
            return lstOutput;
        }

        /// <summary>
        /// 根据奖期获得历史开奖
        /// </summary>
        /// <param name="term">奖期</param>
        /// <param name="openCodeType">开奖类型</param>
        /// <returns>历史开奖列表</returns>
        public static IList<FCNY36X7Info> GetFCNY36X7HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.Default)
        {
            // Non-positive terms give null.
            if (0 >= term)
                return null;

            IList<FCNY36X7Info> lstMasters = Caches.GetFCNY36X7List();
            if (lstMasters == null || lstMasters.Count <= 0)
                return null;

            IList<FCNY36X7Info> lstOutput = new List<FCNY36X7Info>();
            // term % 1000 drops the year part. Term 2017150 gives 150, which is compared with each
            // record's Term % 1000.
            long currTerm = term % 1000;
            for (int i = (lstMasters.Count - 1); i >= 0; i--)
            {
                if ((lstMasters[i].Term % 1000) == currTerm)
                {
                    // Under Default the draw status is not checked, so undrawn records with the
                    // same sequence are included.
                    if (openCodeType == OpenCodeType.Default)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.KaiJIHao && !string.IsNullOrEmpty(lstMasters[i].KaiJiHao) && -1 == lstMasters[i].KaiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.ShiJiHao && !string.IsNullOrEmpty(lstMasters[i].ShiJiHao) && -1 == lstMasters[i].ShiJiHao.IndexOf("-1"))
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                    else if (openCodeType == OpenCodeType.OpenCode && 0 <= lstMasters[i].OpenCode1)
                    {
                        lstOutput.Add(lstMasters[i]);
                    }
                }
            }
            return lstOutput;
        }
        #endregion
    }
}
