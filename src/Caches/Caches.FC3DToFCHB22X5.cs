/*
 * Serves draw records for three lottery games from a shared cache, one entry per game under a
 * fixed key string, filled from the matching service's ToList on the first miss. Every query
 * method starts by calling its game's parameterless list getter, so the cache fills lazily and all
 * filtering runs in memory over that one list. The code treats the last element as the latest
 * draw, so most loops walk from the end and return results newest first. Filters look at Term, at
 * whether OpenCode1 is non-negative, and at KaiJiHao or ShiJiHao, which qualify only when
 * non-empty and free of the substring "-1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Data.Lottery;
using Lottery.Entity;
using Lottery.Entity.Lottery;

namespace Lottery.Data.Caches
{
    public partial class Caches
    {

        /// <summary>
        /// 获取3D列表
        /// </summary>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DList()
        {
            // Read-through cache: callers get whatever list instance is stored under the key, and
            // every other FC3D method in this class goes through here, so they all read the same
            // data.
            var cacheService = CBCache.GetCacheService();
            // The as-cast turns both a missing entry and an entry of another type into null, and
            // either one triggers a reload.
            var fC3DInfos = cacheService.GetObject("/Lottery/FC3D/List") as IList<FC3DInfo>;
            if (fC3DInfos == null)
            {
                // Load the full 3D history from the service and store it, so later calls skip the
                // service until the entry is gone.
                fC3DInfos = FC3DService.ToList();
                cacheService.AddObject("/Lottery/FC3D/List", fC3DInfos);
            }
            return fC3DInfos;
        }

        /// <summary>
        /// 获取3D列表
        /// </summary>
        /// <returns></returns>
        public static List<FC3DInfo> GetFC3DList(int topSize, int term, int year)
        {
            var list = new List<FC3DInfo>();
            var fC3DInfos = GetFC3DList();
            // An empty or missing list gives null, while a populated list with no matching branch
            // gives an empty list, so callers must handle both.
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            // Only one selector is used, in the order topSize, then term, then year; if all three
            // are zero or negative the result is an empty list.
            if (topSize > 0)
            {
                // The start index is the oldest position inside the newest topSize slots. With
                // Count 10 and topSize 3, index is 7; with topSize 20, index is 0 and every record
                // is scanned.
                var index = (topSize > fC3DInfos.Count) ? 0 : fC3DInfos.Count - topSize;
                // The bound i >= index is checked again each pass, so lowering index inside the
                // loop extends the scan.
                for (var i = fC3DInfos.Count - 1; i >= index; i--)
                {
                    // A record with negative OpenCode1 is skipped and index moves down by one, so
                    // an older record can fill its slot. With Count 10, topSize 3 and position 8
                    // skipped, the scan visits 9, 8, 7 and 6 and still returns up to three
                    // records.
                    if (fC3DInfos[i].OpenCode1 >= 0)
                        list.Add(fC3DInfos[i]);
                    else if (index > 0)
                        index--;
                }
            }
            else if (term > 0)
            {
                // Exact term lookup that also requires OpenCode1 >= 0, so the result holds zero or
                // one record.
                var f = fC3DInfos.FirstOrDefault(x => (x.Term == term) && x.OpenCode1 >= 0);
                if (f != null) list.Add(f);
            }
            else if (year > 0)
            {
                // Year terms are treated as year times 1000 plus a sequence number. For year 2015
                // the range is 2015001 up to but not including 2016000, and records with negative
                // OpenCode1 are left out.
                list = fC3DInfos.ToList().FindAll(x => (x.Term >= (year * 1000 + 1) && x.Term < ((year + 1) * 1000)) && x.OpenCode1 >= 0);
            }
            // The topSize and term branches return records newest first, while the year branch
            // keeps list order.
            return list;
        }

        /// <summary>
        /// 获取近期3D列表
        /// </summary>
        /// <param name="topSize">返回个数</param>
        /// <param name="term">指定期数</param>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DList(int topSize, Int64 term)
        {
            // Unlike the other overloads, this one sorts by Term instead of relying on list
            // position, and it does not check OpenCode1 or the mark strings.
            var fC3DInfos = GetFC3DList();
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            // A topSize of zero or less gives null, not an empty list.
            if (topSize <= 0) return null;
            // When term is zero or less, this returns the topSize highest terms. Otherwise only
            // terms up to and including term count, so term 2015010 with topSize 5 gives 2015010
            // down to the fifth-highest term not above it.
            return term <= 0 ? fC3DInfos.OrderByDescending(f => f.Term).Take(topSize).ToList() : fC3DInfos.Where(f => (f.Term <= term)).OrderByDescending(f => f.Term).Take(topSize).ToList();
        }

        /// <summary>
        /// 获取近期3D列表
        /// </summary>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DList(int topSize, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            // The topSize check runs before the cache is read, so an invalid size never triggers a
            // load.
            if (topSize <= 0) return null;
            var fC3DInfos = GetFC3DList();
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            IList<FC3DInfo> list = new List<FC3DInfo>();
            // size counts the slots still open and is capped at Count, so asking for 50 from a
            // 30-record list walks at most until 30 matches are found.
            var size = (topSize > fC3DInfos.Count) ? fC3DInfos.Count : topSize;
            // Walks from the newest record and stops once size reaches zero. Records that fail the
            // filter for the chosen type use no slot, so older records are looked at to fill the
            // count.
            for (var i = fC3DInfos.Count - 1; i >= 0; i--)
            {
                if (size == 0)
                {
                    break;
                }
                // For RedMarkType a record counts only if KaiJiHao is non-empty and does not
                // contain "-1". The BlackMarkType branch applies the same rule to ShiJiHao, and
                // NumberType needs OpenCode1 >= 0.
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfos[i].KaiJiHao) && -1 == fC3DInfos[i].KaiJiHao.IndexOf("-1"))
                {
                    list.Add(fC3DInfos[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfos[i].ShiJiHao) && -1 == fC3DInfos[i].ShiJiHao.IndexOf("-1"))
                {
                    list.Add(fC3DInfos[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.NumberType && fC3DInfos[i].OpenCode1 >= 0)
                {
                    list.Add(fC3DInfos[i]);
                    size--;
                }
            }
            return list;
        }

        /// <summary>
        /// 获取年度3D列表
        /// </summary>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DListByYear(int year, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            // A year of zero or less gives null before any cache access.
            if (year <= 0) return null;
            var fC3DInfos = GetFC3DList();
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            IList<FC3DInfo> list = new List<FC3DInfo>();
            for (var i = fC3DInfos.Count - 1; i >= 0; i--)
            {
                // Matching is a prefix test on the term's decimal text. Year 2015 matches term
                // 2015001; a shorter value such as 201 matches every term starting with those
                // digits.
                if (fC3DInfos[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // The year filter and the type filter must both pass. The type rules are the
                    // same as in the recent-list overload, but there is no count limit here.
                    if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfos[i].KaiJiHao) && -1 == fC3DInfos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(fC3DInfos[i]);
                    }
                    else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfos[i].ShiJiHao) && -1 == fC3DInfos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(fC3DInfos[i]);
                    }
                    else if (openCodeType == OpenCodeType.NumberType && fC3DInfos[i].OpenCode1 >= 0)
                    {
                        list.Add(fC3DInfos[i]);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// 获取含有指定号的3D列表
        /// </summary>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            // A null or empty number gives null, so a substring search for an empty string never
            // runs.
            if (string.IsNullOrEmpty(number)) return null;
            var fC3DInfos = GetFC3DList();
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            IList<FC3DInfo> list = new List<FC3DInfo>();
            // For NumberType a record matches when each of OpenCode1, OpenCode2 and OpenCode3,
            // written as text, appears somewhere in number, in any order. For example, codes 5, 3,
            // 1 match "135", and codes 1, 1, 3 match "13".
            for (var i = fC3DInfos.Count - 1; i >= 0; i--)
            {
                // For the mark types the commas are removed before searching, so "1,2,3" becomes
                // "123" and matches number "23". The match may span what were separate fields.
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfos[i].KaiJiHao)
                    && -1 == fC3DInfos[i].KaiJiHao.IndexOf("-1")
                    && -1 != fC3DInfos[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(fC3DInfos[i]);
                }
                else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfos[i].ShiJiHao)
                    && -1 == fC3DInfos[i].ShiJiHao.IndexOf("-1")
                    && -1 != fC3DInfos[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(fC3DInfos[i]);
                }
                else if (openCodeType == OpenCodeType.NumberType && fC3DInfos[i].OpenCode1 >= 0
                    && -1 != number.IndexOf(fC3DInfos[i].OpenCode1.ToString())
                    && -1 != number.IndexOf(fC3DInfos[i].OpenCode2.ToString())
                    && -1 != number.IndexOf(fC3DInfos[i].OpenCode3.ToString()))
                {
                    list.Add(fC3DInfos[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取3D历史相同期
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public static IList<FC3DInfo> GetFC3DHistorySameTerm(Int64 term, OpenCodeType openCodeType = OpenCodeType.AllType)
        {
            // A term of zero or less gives null; any positive term is used only for its last three
            // digits.
            if (term <= 0) return null;
            var fC3DInfos = GetFC3DList();
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            IList<FC3DInfo> list = new List<FC3DInfo>();
            // The suffix is the in-year sequence number. Term 2015123 gives 123, so the 123rd draw
            // of every year is collected.
            var laterTerm = term % 1000;//后缀期
            for (var i = fC3DInfos.Count - 1; i >= 0; i--)
            {
                if (fC3DInfos[i].Term % 1000 == laterTerm)
                {
                    // AllType accepts every record with the same suffix, without checking codes or
                    // marks; the other types use the usual per-type rules.
                    if (openCodeType == OpenCodeType.AllType)
                    {
                        list.Add(fC3DInfos[i]);
                    }
                    else if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfos[i].KaiJiHao) && -1 == fC3DInfos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(fC3DInfos[i]);
                    }
                    else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfos[i].ShiJiHao) && -1 == fC3DInfos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(fC3DInfos[i]);
                    }
                    else if (openCodeType == OpenCodeType.NumberType && fC3DInfos[i].OpenCode1 >= 0)
                    {
                        list.Add(fC3DInfos[i]);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获取3D某期信息
        /// </summary>
        /// <param name="term"></param>
        /// <param name="openCodeType">号码类型</param>
        /// <returns></returns>
        public static FC3DInfo GetFC3DInfo(Int64 term, OpenCodeType openCodeType = OpenCodeType.AllType)
        {
            //获取缓存列表
            var fC3DInfos = GetFC3DList();
            // With no data, the result is null for any term, including zero.
            if (fC3DInfos == null || fC3DInfos.Count <= 0) return null;
            FC3DInfo fC3DInfo = null;
            // Term zero means the latest record. Any other value, even a negative one, goes to the
            // exact-match search below.
            if (term == 0)
            {
                //获取最近期
                fC3DInfo = fC3DInfos[fC3DInfos.Count - 1];
                //返回最近期
                if (openCodeType == OpenCodeType.AllType) return fC3DInfo;
                // The newest record is returned only if it passes the check for the requested
                // type. Otherwise the loop below looks for the newest older record that does.
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfo.KaiJiHao) && -1 == fC3DInfo.KaiJiHao.IndexOf("-1")) return fC3DInfo;
                if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfo.ShiJiHao) && -1 == fC3DInfo.ShiJiHao.IndexOf("-1")) return fC3DInfo;
                if (openCodeType == OpenCodeType.NumberType && fC3DInfo.OpenCode1 >= 0) return fC3DInfo;
                // Starts at Count - 2 because the last record was already checked. If nothing
                // qualifies, the result is null.
                for (var i = fC3DInfos.Count - 2; i >= 0; i--)
                {
                    fC3DInfo = fC3DInfos[i];
                    //返回最近期
                    if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fC3DInfo.KaiJiHao) && -1 == fC3DInfo.KaiJiHao.IndexOf("-1")) return fC3DInfo;
                    if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fC3DInfo.ShiJiHao) && -1 == fC3DInfo.ShiJiHao.IndexOf("-1")) return fC3DInfo;
                    if (openCodeType == OpenCodeType.NumberType && fC3DInfo.OpenCode1 >= 0) return fC3DInfo;
                }
                return null;
            }
            //查询某期
            foreach (var item in fC3DInfos)
            {
                // An exact Term match ignores openCodeType, so a record whose codes or marks would
                // fail the type filters is still returned. A term that is not found gives null.
                if (term == item.Term)
                {
                    fC3DInfo = item;
                    break;
                }
            }
            return fC3DInfo;
        }

        /// <summary>
        /// 获取福彩6+1列表
        /// </summary>
        /// <returns></returns>
        public static IList<FCDF6J1Info> GetFCDF6J1List()
        {
            // Same read-through pattern as the 3D getter, with its own key and the FCDF6J1Service
            // loader. All 6+1 queries below read this list.
            var cacheService = CBCache.GetCacheService();
            // The cast returns null for a missing entry or one of another type, which causes a
            // reload.
            var fCDF6J1Infos = cacheService.GetObject("/Lottery/FCDF3J1/List") as IList<FCDF6J1Info>;
            if (fCDF6J1Infos == null)
            {
                fCDF6J1Infos = FCDF6J1Service.ToList();
                cacheService.AddObject("/Lottery/FCDF3J1/List", fCDF6J1Infos);
            }
            return fCDF6J1Infos;
        }

        /// <summary>
        /// 获取福彩6+1列表
        /// </summary>
        /// <returns></returns>
        public static List<FCDF6J1Info> GetFCDF6J1List(int topSize, int term, int year)
        {
            var list = new List<FCDF6J1Info>();
            var fCDF6J1Infos = GetFCDF6J1List();
            // The selector order is the same as for 3D: topSize, then term, then year. Empty data
            // gives null, and no usable selector gives an empty list.
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            if (topSize > 0)
            {
                // The start position covers the newest topSize records. With Count 8 and topSize 5
                // it is 3, and with topSize 9 it is 0.
                var index = (topSize > fCDF6J1Infos.Count) ? 0 : fCDF6J1Infos.Count - topSize;
                for (var i = fCDF6J1Infos.Count - 1; i >= index; i--)
                {
                    // Each skipped record (negative OpenCode1) lowers index by one, so the scan
                    // reaches one older record to keep the count at topSize while data remains.
                    if (fCDF6J1Infos[i].OpenCode1 >= 0)
                        list.Add(fCDF6J1Infos[i]);
                    else if (index > 0)
                        index--;
                }
            }
            else if (term > 0)
            {
                // The exact term must also have OpenCode1 >= 0; otherwise the result list is
                // empty.
                var f = fCDF6J1Infos.FirstOrDefault(x => (x.Term == term) && x.OpenCode1 >= 0);
                if (f != null) list.Add(f);
            }
            else if (year > 0)
            {
                // The year range is year*1000+1 inclusive to (year+1)*1000 exclusive, in list
                // order. Year 2014 covers 2014001 to 2014999.
                list = fCDF6J1Infos.ToList().FindAll(x => (x.Term >= (year * 1000 + 1) && x.Term < ((year + 1) * 1000)) && x.OpenCode1 >= 0);
            }
            return list;
        }


        /// <summary>
        /// 获取近期福彩6+1列表
        /// </summary>
        /// <returns></returns>
        public static IList<FCDF6J1Info> GetFCDF6J1List(int topSize, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            // Returns null for topSize zero or less. Otherwise walks from the newest record until
            // size records of the chosen type are collected or the list runs out.
            if (topSize <= 0) return null;
            var fCDF6J1Infos = GetFCDF6J1List();
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            IList<FCDF6J1Info> list = new List<FCDF6J1Info>();
            // Cap at Count, so the countdown cannot ask for more records than exist.
            var size = (topSize > fCDF6J1Infos.Count) ? fCDF6J1Infos.Count : topSize;
            for (var i = fCDF6J1Infos.Count - 1; i >= 0; i--)
            {
                if (size == 0)
                {
                    break;
                }
                // KaiJiHao qualifies only when non-empty and free of "-1". The next branch checks
                // ShiJiHao the same way, and NumberType needs OpenCode1 >= 0.
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].KaiJiHao) && -1 == fCDF6J1Infos[i].KaiJiHao.IndexOf("-1"))
                {
                    list.Add(fCDF6J1Infos[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].ShiJiHao) && -1 == fCDF6J1Infos[i].ShiJiHao.IndexOf("-1"))
                {
                    list.Add(fCDF6J1Infos[i]);
                    size--;
                }
                else if (openCodeType == OpenCodeType.NumberType && fCDF6J1Infos[i].OpenCode1 >= 0)
                {
                    list.Add(fCDF6J1Infos[i]);
                    size--;
                }
            }
            return list;
        }

        /// <summary>
        /// 获取年度福彩6+1列表
        /// </summary>
        /// <returns></returns>
        public static IList<FCDF6J1Info> GetFCDF6J1ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            if (year <= 0) return null;
            var fCDF6J1Infos = GetFCDF6J1List();
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            IList<FCDF6J1Info> list = new List<FCDF6J1Info>();
            for (var i = fCDF6J1Infos.Count - 1; i >= 0; i--)
            {
                // The year is matched as a text prefix of Term. The type rules then decide which
                // prefix matches are kept, newest first.
                if (fCDF6J1Infos[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].KaiJiHao) && -1 == fCDF6J1Infos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                    else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].ShiJiHao) && -1 == fCDF6J1Infos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                    else if (openCodeType == OpenCodeType.NumberType && fCDF6J1Infos[i].OpenCode1 >= 0)
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// 获取含有指定号的福彩6+1
        /// </summary>
        /// <returns></returns>
        public static IList<FCDF6J1Info> GetFCDF6J1ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.NumberType)
        {
            // An empty or null search string ends the method with null before the cache is read.
            if (string.IsNullOrEmpty(number)) return null;
            var fCDF6J1Infos = GetFCDF6J1List();
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            IList<FCDF6J1Info> list = new List<FCDF6J1Info>();
            for (var i = fCDF6J1Infos.Count - 1; i >= 0; i--)
            {
                // For the mark types, commas are removed and number must appear as a contiguous
                // substring. For NumberType, each of the first three codes must appear in number,
                // and OpenCode4 onward is not checked.
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].KaiJiHao)
                    && -1 == fCDF6J1Infos[i].KaiJiHao.IndexOf("-1")
                    && -1 != fCDF6J1Infos[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(fCDF6J1Infos[i]);
                }
                else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].ShiJiHao)
                    && -1 == fCDF6J1Infos[i].ShiJiHao.IndexOf("-1")
                    && -1 != fCDF6J1Infos[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    list.Add(fCDF6J1Infos[i]);
                }
                else if (openCodeType == OpenCodeType.NumberType && fCDF6J1Infos[i].OpenCode1 >= 0
                    && -1 != number.IndexOf(fCDF6J1Infos[i].OpenCode1.ToString())
                    && -1 != number.IndexOf(fCDF6J1Infos[i].OpenCode2.ToString())
                    && -1 != number.IndexOf(fCDF6J1Infos[i].OpenCode3.ToString()))
                {
                    list.Add(fCDF6J1Infos[i]);
                }
            }
            return list;
        }
        /// <summary>
        /// 获取福彩6+1历史相同期
        /// </summary>
        /// <param name="term"></param>
        /// <returns></returns>
        public static IList<FCDF6J1Info> GetFCDF6J1HistorySameTerm(Int64 term, OpenCodeType openCodeType = OpenCodeType.AllType)
        {
            // Only terms with a positive value are accepted, and just the last three digits of
            // term are compared.
            if (term <= 0) return null;
            var fCDF6J1Infos = GetFCDF6J1List();
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            IList<FCDF6J1Info> list = new List<FCDF6J1Info>();
            // Term 2016045 gives suffix 45, which matches 2014045, 2015045 and so on, newest
            // first.
            var laterTerm = term % 1000;//后缀期
            for (var i = fCDF6J1Infos.Count - 1; i >= 0; i--)
            {
                if (fCDF6J1Infos[i].Term % 1000 == laterTerm)
                {
                    if (openCodeType == OpenCodeType.AllType)
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                    else if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].KaiJiHao) && -1 == fCDF6J1Infos[i].KaiJiHao.IndexOf("-1"))
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                    else if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Infos[i].ShiJiHao) && -1 == fCDF6J1Infos[i].ShiJiHao.IndexOf("-1"))
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                    else if (openCodeType == OpenCodeType.NumberType && fCDF6J1Infos[i].OpenCode1 >= 0)
                    {
                        list.Add(fCDF6J1Infos[i]);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获取福彩6+1某期信息
        /// </summary>
        /// <param name="term"></param>
        /// <param name="openCodeType">号码类型</param>
        /// <returns></returns>
        public static FCDF6J1Info GetFCDF6J1Info(Int64 term, OpenCodeType openCodeType = OpenCodeType.AllType)
        {
            //获取缓存列表
            var fCDF6J1Infos = GetFCDF6J1List();
            // With no cached data, the result is null for every term.
            if (fCDF6J1Infos == null || fCDF6J1Infos.Count <= 0) return null;
            FCDF6J1Info fCDF6J1Info = null;
            // Term zero picks the last record, or the newest one that passes the type filter.
            // AllType accepts the last record as it is.
            if (term == 0)
            {
                //获取最近期
                fCDF6J1Info = fCDF6J1Infos[fCDF6J1Infos.Count - 1];
                //返回最近期
                if (openCodeType == OpenCodeType.AllType) return fCDF6J1Info;
                if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Info.KaiJiHao) && -1 == fCDF6J1Info.KaiJiHao.IndexOf("-1")) return fCDF6J1Info;
                if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Info.ShiJiHao) && -1 == fCDF6J1Info.ShiJiHao.IndexOf("-1")) return fCDF6J1Info;
                if (openCodeType == OpenCodeType.NumberType && fCDF6J1Info.OpenCode1 >= 0) return fCDF6J1Info;
                // Scans backward from the record before the last, returning the first one that
                // passes the requested type check, or null if none does.
                for (var i = fCDF6J1Infos.Count - 2; i >= 0; i--)
                {
                    fCDF6J1Info = fCDF6J1Infos[i];
                    //返回最近期
                    if (openCodeType == OpenCodeType.RedMarkType && !string.IsNullOrEmpty(fCDF6J1Info.KaiJiHao) && -1 == fCDF6J1Info.KaiJiHao.IndexOf("-1")) return fCDF6J1Info;
                    if (openCodeType == OpenCodeType.BlackMarkType && !string.IsNullOrEmpty(fCDF6J1Info.ShiJiHao) && -1 == fCDF6J1Info.ShiJiHao.IndexOf("-1")) return fCDF6J1Info;
                    if (openCodeType == OpenCodeType.NumberType && fCDF6J1Info.OpenCode1 >= 0) return fCDF6J1Info;
                }
                return null;
            }
            //查询某期
            foreach (var item in fCDF6J1Infos)
            {
                // A non-zero term uses a linear exact match and skips the type filters. A term
                // that is not found returns null.
                if (term == item.Term)
                {
                    fCDF6J1Info = item;
                    break;
                }
            }
            return fCDF6J1Info;
        }



        /// <summary>
        /// 获取22选5列表
        /// </summary>
        /// <returns></returns>
        public static IList<FCHB22X5Info> GetFCHB22X5List()
        {
            // Read-through cache for 22-of-5 records under its own key, loaded from
            // FCHB22X5Service on a miss.
            var cacheService = CBCache.GetCacheService();
            // The cast gives null for a missing or differently typed entry, which triggers a load.
            var fCHB22X5Infos = cacheService.GetObject("Lottery/FCHB22X5/List") as IList<FCHB22X5Info>;
            if (fCHB22X5Infos == null)
            {
                fCHB22X5Infos = FCHB22X5Service.ToList();
                cacheService.AddObject("Lottery/FCHB22X5/List", fCHB22X5Infos);
            }
            return fCHB22X5Infos;
        }

        /// <summary>
        /// 获取22选5列表
        /// </summary>
        /// <returns></returns>
        public static List<FCHB22X5Info> GetFCHB22X5List(int topSize, int term, int year)
        {
            var list = new List<FCHB22X5Info>();
            var fCHB22X5Infos = GetFCHB22X5List();
            // Empty or missing data gives null. The selectors then follow the same topSize, term,
            // year order as the other games.
            if (fCHB22X5Infos == null || fCHB22X5Infos.Count <= 0) return null;
            if (topSize > 0)
            {
                // Same sliding window as the other games: skipped records with negative OpenCode1
                // lower index, so older records fill the topSize slots.
                var index = (topSize > fCHB22X5Infos.Count) ? 0 : fCHB22X5Infos.Count - topSize;
                for (var i = fCHB22X5Infos.Count - 1; i >= index; i--)
                {
                    if (fCHB22X5Infos[i].OpenCode1 >= 0)
                        list.Add(fCHB22X5Infos[i]);
                    else if (index > 0)
                        index--;
                }
            }
            else if (term > 0)
            {
                // Returns the single record with this exact term if its OpenCode1 is non-negative,
                // or an empty list otherwise.
                var f = fCHB22X5Infos.FirstOrDefault(x => (x.Term == term) && x.OpenCode1 >= 0);
                if (f != null) list.Add(f);
            }
            else if (year > 0)
            {
                // Unlike the other games, the year is reduced to its last three digits before
                // scaling. Year 2015 becomes 15, giving the range 15001 inclusive to 16000
                // exclusive, so terms here are expected to use that shorter form.
                list = fCHB22X5Infos.ToList().FindAll(x => (x.Term >= (year % 1000 * 1000 + 1) && x.Term < ((year + 1) % 1000 * 1000)) && x.OpenCode1 >= 0);
            }
            // Results are newest first for topSize and in list order for year; the list is empty
            // if no selector was positive.
            return list;
        }
    }
}
