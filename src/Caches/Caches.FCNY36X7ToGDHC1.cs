/*
 * Serves draw histories for several lottery games from a shared cache. Each game's full list is
 * loaded from its service the first time the cache lacks it, then stored under a fixed key. Every
 * query method gets the whole list through the matching parameterless getter and filters it in
 * memory, usually walking backward from the end of the list, which the code treats as the newest
 * draw. The filters follow one pattern keyed by OpenCodeType: a string code counts only when it is
 * non-empty and contains no "-1", and the custom code counts when OpenCode1 passes a lower bound
 * that differs between games. A null or empty source list gives null; otherwise the result is a
 * new list or a single record.
 */
namespace Lottery.Data.Caches
{
    using global::Lottery.Cache;
    using global::Lottery.Entity;
    using global::Lottery.Entity.Lottery;
    using global::Lottery.Data.Lottery;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 缓存服务类。
    /// </summary>
    public partial class Caches
    {
        #region 福彩36选7

        /// <summary>
        /// 根据期号获取福彩36选7数据。
        /// </summary>
        /// <param name="term">期号。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=None)。</param>
        /// <returns></returns>
        public static FCNY36X7Info GetFCNY36X7Info(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            //取出数据库
            IList<FCNY36X7Info> list = Caches.GetFCNY36X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                // An empty or missing list returns null here, so list[list.Count - 1] below never
                // runs on an empty list.
                return null;
            }

            //返回值
            FCNY36X7Info info = null;

            //处理
            //取出最后一笔
            if (term == 0)
            {
                // A term of 0 selects the last element, which the code treats as the newest. With
                // OpenCodeType.None that record is returned even if it has no draw codes.
                info = list[list.Count - 1];

                //判断
                if (openCodeType == OpenCodeType.None)
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                {
                    // For EffectiveOpenCode, KaiJiHao must be non-empty and contain no "-1"
                    // anywhere. A single "-1" inside the string makes the record fail, and the
                    // backward search below then runs.
                    return info;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= info.OpenCode1)
                {
                    // In this game's test, an OpenCode1 of zero or more counts as having a custom
                    // code.
                    return info;
                }

                //开奖号码为空
                for (int i = list.Count - 2; 0 <= i; --i)
                {
                    // This loop is reached only when the newest record failed the filter, because
                    // None has already returned. It checks indices Count-2 down to 0 with the same
                    // tests and returns the first match. For example, with Count 5 it checks 3, 2,
                    // 1, 0.
                    info = list[i];
                    if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= info.OpenCode1)
                    {
                        return info;
                    }
                }
                // No record passed the test, or openCodeType is a value none of the branches
                // handle, so the result is null.
                return null;
            }
            else
            {
                // Any non-zero term, including a negative one, gets a linear search for the first
                // record whose Term is equal. openCodeType is ignored on this path, so an undrawn
                // record can still be returned. If no Term matches, info stays null.
                foreach (var item in list)
                {
                    if (term == item.Term)
                    {
                        info = item;
                        break;
                    }
                }
                return info;
            }
        }

        #endregion

        #region 福彩七乐彩

        /// <summary>
        /// 取得福彩七乐彩历史数据。
        /// </summary>
        /// <returns></returns>
        public static IList<FCQLCInfo> GetFCQLCList()
        {
            CBCache cache = CBCache.GetCacheService();
            // The as cast gives null both when the key is absent and when it holds another type.
            // In either case the full list is reloaded from FCQLCService and stored under the same
            // key, so later calls skip the load.
            IList<FCQLCInfo> list = cache.GetObject("/Lottery/FCQLC/List") as IList<FCQLCInfo>;
            //判断
            if (null == list)
            {
                list = FCQLCService.ToList();
                cache.AddObject("/Lottery/FCQLC/List", list);
            }
            return list;
        }

        /// <summary>
        /// 取得福彩七乐彩历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数(用来做为缓冲笔数, 另外它还可以控制是否获取有效记录)。</param>
        /// <param name="term">期号。</param>
        /// <param name="year">年份。</param>
        /// <returns></returns>
        public static List<FCQLCInfo> GetFCQLCList(int topSize, int term, int year)
        {
            //取出福彩七乐彩历史数据
            IList<FCQLCInfo> list = GetFCQLCList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                // A missing or empty history gives null, while the filters below give an empty
                // list when nothing matches.
                return null;
            }

            //返回值
            List<FCQLCInfo> ret = new List<FCQLCInfo>();

            //开始取值
            if (0 < topSize)
            {
                // The window starts at the last topSize indices and is walked newest first. For
                // example, with Count 10 and topSize 3, startTerm is 7 and indices 9, 8, 7 are
                // checked. With Count 2 and topSize 5, startTerm is clamped to 0.
                for (int startTerm = list.Count <= topSize ? 0 : list.Count - topSize, i = list.Count - 1; i >= startTerm; i--)
                {
                    // Only records with OpenCode1 of 0 or more are kept. Each skipped record
                    // lowers startTerm by one so the window reaches one index further back, but
                    // never below 0. With Count 10 and topSize 3, if index 8 fails, indices 9, 7
                    // and 6 are returned.
                    if (0 <= list[i].OpenCode1)
                    {
                        ret.Add(list[i]);
                    }
                    else if (0 < startTerm)
                    {
                        startTerm--;
                    }
                }
            }
            else if (0 < term)
            {
                // This branch runs only when topSize is 0 or less. It adds at most one record: the
                // first with that Term and OpenCode1 of 0 or more. With no match the list stays
                // empty.
                FCQLCInfo info = list.FirstOrDefault<FCQLCInfo>(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != info)
                {
                    ret.Add(info);
                }
            }
            else if (0 < year)
            {
                // This branch runs only when topSize and term are both 0 or less. Terms are
                // matched by range, so year 2014 keeps 2014001 through 2014999. Order follows the
                // cached list rather than newest first, and ret is replaced by the new list.
                ret = list.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1);
            }
            // When topSize, term and year are all 0 or less, no branch runs and the caller gets an
            // empty list, not null.
            return ret;
        }

        /// <summary>
        /// 取得福彩七乐彩历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=EffectiveCustomizeOpenCode)。</param>
        /// <returns></returns>
        public static IList<FCQLCInfo> GetFCQLCList(int topSize, OpenCodeType openCodeType = OpenCodeType.EffectiveCustomizeOpenCode)
        {
            //判断
            if (!(0 < topSize))
            {
                // Unlike the three-argument overload, a topSize of 0 or less returns null before
                // the cache is read.
                return null;
            }

            //取出福彩七乐彩历史数据
            IList<FCQLCInfo> list = GetFCQLCList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCQLCInfo> ret = new List<FCQLCInfo>();

            //开始取值
            int _top = topSize > list.Count ? list.Count : topSize;
            // _top counts the matches still wanted and is clamped to Count. The scan runs from
            // newest to oldest and stops once _top reaches 0, so records that fail the filter do
            // not use up the count. For example, with topSize 5 and two recent undrawn records,
            // seven records are scanned and five are returned.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (0 == _top)
                {
                    break;
                }

                // Each branch tests one code type. With None, or any type not listed, nothing
                // matches, so the whole list is scanned and an empty list is returned.
                if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= list[i].OpenCode1)
                {
                    // In this method the custom test requires OpenCode1 of at least 1, so a record
                    // whose OpenCode1 is 0 is skipped.
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// 获取福彩七乐彩历史数据。
        /// </summary>
        /// <param name="term">要查询的朔次(为0时查询最后一笔)。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=None)。</param>
        /// <returns></returns>
        public static FCQLCInfo GetFCQLCInfo(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            //取出福彩七乐彩历史数据
            IList<FCQLCInfo> list = GetFCQLCList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            FCQLCInfo info = null;

            //处理
            //取出最后一笔
            if (term == 0)
            {
                // This path mirrors the 36-choose-7 lookup, except that the custom test here needs
                // OpenCode1 of at least 1 rather than 0 or more.
                info = list[list.Count - 1];

                //判断
                if (openCodeType == OpenCodeType.None)
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= info.OpenCode1)
                {
                    return info;
                }

                //开奖号码为空
                for (int i = list.Count - 2; 0 <= i; --i)
                {
                    info = list[i];
                    if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= info.OpenCode1)
                    {
                        return info;
                    }
                }
                // Reached when every record fails the requested test, or when the type is not one
                // of the three checked.
                return null;
            }
            else
            {
                // A non-zero term is matched by exact Term regardless of openCodeType, and null is
                // returned when nothing matches.
                foreach (var item in list)
                {
                    if (term == item.Term)
                    {
                        info = item;
                        break;
                    }
                }
                return info;
            }
        }
        #endregion

        #region 福彩双色球

        /// <summary>
        /// 取得福彩双色球历史数据。
        /// </summary>
        /// <returns></returns>
        public static IList<FCSSQInfo> GetFCSSQList()
        {
            CBCache cache = CBCache.GetCacheService();
            // The cached list and the reload share one key literal, so a change to the key must be
            // made at both points.
            IList<FCSSQInfo> list = cache.GetObject("/Lottery/FCSSQ/List") as IList<FCSSQInfo>;
            //判断
            if (null == list)
            {
                list = FCSSQService.ToList();
                cache.AddObject("/Lottery/FCSSQ/List", list);
            }
            return list;
        }

        /// <summary>
        /// 取得福彩双色球历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数(用来做为缓冲笔数, 另外它还可以控制是否获取有效记录)。</param>
        /// <param name="term">期号。</param>
        /// <param name="year">年份。</param>
        /// <returns></returns>
        public static List<FCSSQInfo> GetFCSSQList(int topSize, int term, int year)
        {
            //取出福彩双色球历史数据
            IList<FCSSQInfo> list = GetFCSSQList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            List<FCSSQInfo> ret = new List<FCSSQInfo>();

            //开始取值
            if (0 < topSize)
            {
                // The topSize window works as in the seven-of-joy overload: newest first, widened
                // by one index for each record whose OpenCode1 is negative.
                for (int startTerm = list.Count <= topSize ? 0 : list.Count - topSize, i = list.Count - 1; i >= startTerm; i--)
                {
                    if (0 <= list[i].OpenCode1)
                    {
                        ret.Add(list[i]);
                    }
                    else if (0 < startTerm)
                    {
                        startTerm--;
                    }
                }
            }
            else if (0 < term)
            {
                // term is an int here, so it is widened to long for comparison with Term. Only a
                // drawn record with OpenCode1 of 0 or more can match.
                FCSSQInfo info = list.FirstOrDefault<FCSSQInfo>(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != info)
                {
                    ret.Add(info);
                }
            }
            else if (0 < year)
            {
                // For example, year 2015 keeps terms 2015001 to 2015999 whose OpenCode1 is 0 or
                // more. A term ending in 000 falls outside every year's range.
                ret = list.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1);
            }
            return ret;
        }

        /// <summary>
        /// 取得福彩双色球历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=EffectiveCustomizeOpenCode)。</param>
        /// <returns></returns>
        public static IList<FCSSQInfo> GetFCSSQList(int topSize, OpenCodeType openCodeType = OpenCodeType.EffectiveCustomizeOpenCode)
        {
            //判断
            if (!(0 < topSize))
            {
                // topSize of 0 or less returns null before the cache is read.
                return null;
            }

            //取出福彩双色球历史数据
            IList<FCSSQInfo> list = GetFCSSQList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCSSQInfo> ret = new List<FCSSQInfo>();

            //开始取值
            int _top = topSize > list.Count ? list.Count : topSize;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (0 == _top)
                {
                    break;
                }

                if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= list[i].OpenCode1)
                {
                    // The custom branch requires OpenCode1 of at least 1. The string branches
                    // above instead reject any code containing "-1".
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// 获取福彩双色球历史数据。
        /// </summary>
        /// <param name="term">要查询的朔次(为0时查询最后一笔)。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=None)。</param>
        /// <returns></returns>
        public static FCSSQInfo GetFCSSQInfo(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            //取出福彩双色球历史数据
            IList<FCSSQInfo> list = GetFCSSQList();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            FCSSQInfo info = null;

            //处理
            //取出最后一笔
            if (term == 0)
            {
                // The newest record is returned at once for None, or when it passes the requested
                // test. Otherwise the loop below falls back to older records.
                info = list[list.Count - 1];

                //判断
                if (openCodeType == OpenCodeType.None)
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= info.OpenCode1)
                {
                    return info;
                }

                //开奖号码为空
                for (int i = list.Count - 2; 0 <= i; --i)
                {
                    info = list[i];
                    if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 1 <= info.OpenCode1)
                    {
                        return info;
                    }
                }
                return null;
            }
            else
            {
                // Exact Term lookup. The first equal Term wins, and the result is null if none is
                // found.
                foreach (var item in list)
                {
                    if (term == item.Term)
                    {
                        info = item;
                        break;
                    }
                }
                return info;
            }
        }
        #endregion

        #region 福彩排列35选7

        /// <summary>
        /// 取得福彩排列35选7历史数据。
        /// </summary>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetFCXJ35X7List()
        {
            //从缓存读取
            CBCache cache = CBCache.GetCacheService();
            // This game's cache key has no leading slash. The read and the later AddObject use the
            // same literal, so both must change together.
            IList<FCXJ35X7Info> list = cache.GetObject("Lottery/FCXJ35X7/List") as IList<FCXJ35X7Info>;

            //判断
            if (null == list)
            {
                //从存储过程中读取
                list = FCXJ35X7Service.ToList();

                //加入到缓存
                cache.AddObject("Lottery/FCXJ35X7/List", list);
            }
            return list;
        }

        /// <summary>
        /// 取得福彩排列35选7历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数(用来做为缓冲笔数, 另外它还可以控制是否获取有效记录)。</param>
        /// <param name="term">期号。</param>
        /// <param name="year">年份。</param>
        /// <returns></returns>
        public static List<FCXJ35X7Info> GetFCXJ35X7List(int topSize, int term, int year)
        {
            //返回值
            List<FCXJ35X7Info> ret = new List<FCXJ35X7Info>();

            //取出福彩排列35选7历史数据
            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            // ret is created before this check, but a missing or empty history still returns null
            // rather than the empty list.
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //开始取值
            if (0 < topSize)
            {
                // Same widening window as the other games. For example, with Count 20, topSize 4
                // and index 18 undrawn, indices 19, 17, 16 and 15 are returned.
                for (int startTerm = list.Count <= topSize ? 0 : list.Count - topSize, i = list.Count - 1; i >= startTerm; i--)
                {
                    if (0 <= list[i].OpenCode1)
                    {
                        ret.Add(list[i]);
                    }
                    else if (0 < startTerm)
                    {
                        startTerm--;
                    }
                }
            }
            else if (0 < term)
            {
                FCXJ35X7Info info = list.FirstOrDefault<FCXJ35X7Info>(x => x.Term == term && 0 <= x.OpenCode1);
                if (null != info)
                {
                    ret.Add(info);
                }
            }
            else if (0 < year)
            {
                // The range keeps terms from year*1000+1 up to but not including (year+1)*1000,
                // limited to records with OpenCode1 of 0 or more.
                ret = list.ToList().FindAll(x => x.Term >= year * 1000 + 1 && x.Term < (year + 1) * 1000 && 0 <= x.OpenCode1);
            }
            return ret;
        }

        /// <summary>
        /// 取得福彩排列35选7历史数据。
        /// </summary>
        /// <param name="topSize">最近笔数。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=EffectiveCustomizeOpenCode)。</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetFCXJ35X7List(int topSize, OpenCodeType openCodeType = OpenCodeType.EffectiveCustomizeOpenCode)
        {
            //判断
            if (!(0 < topSize))
            {
                // A non-positive topSize gives null.
                return null;
            }

            //取出福彩排列35选7历史数据
            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCXJ35X7Info> ret = new List<FCXJ35X7Info>();

            //开始取值
            int _top = topSize > list.Count ? list.Count : topSize;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (0 == _top)
                {
                    break;
                }

                if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                {
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= list[i].OpenCode1)
                {
                    // For this game the custom test accepts OpenCode1 of 0 or more, so a zero
                    // value counts as drawn.
                    ret.Add(list[i]);
                    --_top;
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据年份取得福彩排列35选7历史数据。
        /// </summary>
        /// <param name="year">年份。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=EffectiveCustomizeOpenCode)。</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetFCXJ35X7ListByYear(int year, OpenCodeType openCodeType = OpenCodeType.EffectiveCustomizeOpenCode)
        {
            //判断
            if (!(0 < year))
            {
                // A year of 0 or less gives null.
                return null;
            }

            //取出福彩排列35选7历史数据
            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCXJ35X7Info> ret = new List<FCXJ35X7Info>();

            //开始取值
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // Matching is a string prefix test on Term rather than a numeric range. Year 2014
                // matches term 2014089, and a shorter value such as 201 would match that term too.
                // Results come newest first.
                if (list[i].Term.ToString().StartsWith(year.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        ret.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        ret.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= list[i].OpenCode1)
                    {
                        ret.Add(list[i]);
                    }
                }
                else
                {
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据开奖号码查询福彩排列35选7历史数据。
        /// </summary>
        /// <param name="number">开奖号码。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=EffectiveCustomizeOpenCode)。</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetFCXJ35X7ListByNumber(string number, OpenCodeType openCodeType = OpenCodeType.EffectiveCustomizeOpenCode)
        {
            //判断
            if (string.IsNullOrEmpty(number))
            {
                // A null or empty number gives null before the cache is read.
                return null;
            }

            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCXJ35X7Info> ret = new List<FCXJ35X7Info>();

            //开始取值
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // Commas are stripped before the substring search, so a KaiJiHao of "01,05,12"
                // becomes "010512". That string matches number "0512" and also "1051".
                if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1") && -1 != list[i].KaiJiHao.Replace(",", "").IndexOf(number))
                {
                    ret.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1") && -1 != list[i].ShiJiHao.Replace(",", "").IndexOf(number))
                {
                    ret.Add(list[i]);
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= list[i].OpenCode1 && -1 != number.IndexOf(list[i].OpenCode1.ToString()) && -1 != number.IndexOf(list[i].OpenCode2.ToString()) && -1 != number.IndexOf(list[i].OpenCode3.ToString()))
                {
                    // In the custom case the test runs the other way: OpenCode1, OpenCode2 and
                    // OpenCode3, as plain decimal text, must each appear somewhere in number. For
                    // example, codes 3, 7 and 9 match "3,7,9". A code of 1 is also found inside
                    // "12".
                    ret.Add(list[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// 查询开奖当天所有历史数据。
        /// </summary>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=None)。</param>
        /// <param name="term">期数(例如:2014089)只要取的是第89期数据。</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetFCXJ35X7HistorySameTerm(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            //判断
            if (!(0L < term))
            {
                // A term of 0 or less gives null.
                return null;
            }

            //取出福彩排列35选7历史数据
            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            IList<FCXJ35X7Info> ret = new List<FCXJ35X7Info>();

            //开始取值
            long _sameTerm = term % 1000;
            // The match uses term % 1000, so 2014089 gives 89, and every stored term ending in
            // 089, from any year, is collected newest first.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].Term % 1000 == _sameTerm)
                {
                    if (openCodeType == OpenCodeType.None)
                    {
                        // With None, every record with that issue number is kept, drawn or not.
                        // The other types add the same validity tests used elsewhere.
                        ret.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(list[i].KaiJiHao) && -1 == list[i].KaiJiHao.IndexOf("-1"))
                    {
                        ret.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(list[i].ShiJiHao) && -1 == list[i].ShiJiHao.IndexOf("-1"))
                    {
                        ret.Add(list[i]);
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= list[i].OpenCode1)
                    {
                        ret.Add(list[i]);
                    }
                }
                else
                {
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// 获取福彩排列35选7历史数据。
        /// </summary>
        /// <param name="term">要查询的朔次(为0时查询最后一笔)。</param>
        /// <param name="openCodeType">开奖号码类型(OpenCodeType, Optional,default=None)。</param>
        /// <returns></returns>
        public static FCXJ35X7Info GetFCXJ35X7Info(long term, OpenCodeType openCodeType = OpenCodeType.None)
        {
            //取出福彩排列35选7历史数据
            IList<FCXJ35X7Info> list = GetFCXJ35X7List();

            //判断
            if (null == list || !(0 < list.Count))
            {
                return null;
            }

            //返回值
            FCXJ35X7Info info = null;

            //处理
            //取出最后一笔
            if (term == 0)
            {
                // The newest-record path uses the same validity tests as the list overloads for
                // this game, with the custom code counting from 0.
                info = list[list.Count - 1];

                //判断
                if (openCodeType == OpenCodeType.None)
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                {
                    return info;
                }
                else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= info.OpenCode1)
                {
                    return info;
                }

                //开奖号码为空
                for (int i = list.Count - 2; 0 <= i; --i)
                {
                    info = list[i];
                    if (openCodeType == OpenCodeType.EffectiveOpenCode && !string.IsNullOrEmpty(info.KaiJiHao) && -1 == info.KaiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.VirtualOpenCode && !string.IsNullOrEmpty(info.ShiJiHao) && -1 == info.ShiJiHao.IndexOf("-1"))
                    {
                        return info;
                    }
                    else if (openCodeType == OpenCodeType.EffectiveCustomizeOpenCode && 0 <= info.OpenCode1)
                    {
                        return info;
                    }
                }
                // Null means no record in the whole history passed the requested test.
                return null;
            }
            else
            {
                // Any non-zero term is looked up by exact Term, and openCodeType plays no part.
                foreach (var item in list)
                {
                    if (term == item.Term)
                    {
                        info = item;
                        break;
                    }
                }
                return info;
            }
        }
        #endregion

        #region 广东好彩1

        /// <summary>
        /// 取得广东好彩1历史数据。
        /// </summary>
        /// <returns></returns>
        public static IList<HC1Info> GetGDHC1List()
        {
            CBCache cache = CBCache.GetCacheService();
            // The as cast gives null both for a missing entry and for one of another type. Either
            // case reloads from HC1Service and stores the result under this key for later calls.
            IList<HC1Info> list = cache.GetObject("/Lottery/GDHC1/List") as IList<HC1Info>;
            //判断
            if (null == list)
            {
                list = HC1Service.ToList();
                cache.AddObject("/Lottery/GDHC1/List", list);
            }
            return list;
        }
        #endregion
    }
}
