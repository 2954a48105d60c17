/*
 * Exposes lottery server records through static methods that each fetch the ILotteryServerService
 * provider from DatabaseProvider on every call and pass arguments and results through unchanged.
 * Nothing is cached or invalidated along the way.
 */
using System.Collections.Generic;
using Lottery.Entity.Basic;
using Lottery.Interface.Infrastructure.Basic;

namespace Lottery.Data.Basic
{
    public class LotteryServerService
    {

        #region Implementation of IRepository<LotteryServerInfo>

        /// <summary>
        /// 添加
        /// </summary>
        public static bool Save(LotteryServerInfo entity)
        {
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().Save(entity);
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        public static bool Delete(int id)
        {
            // Removes by the id key; DeleteSid below makes a separate provider call keyed on sid,
            // so the two are not interchangeable.
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().Delete(id);
        }

        /// <summary>
        /// 根据sid删除
        /// </summary>
        public static bool DeleteSid(int sid)
        {
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().DeleteSid(sid);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public static LotteryServerInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().Get(id);
        }

        /// <summary>
        /// 读取列表
        /// </summary>
        public static IList<LotteryServerInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().ToList();
        }

        /// <summary>
        /// 读取列表
        /// </summary>
        public static IList<LotteryServerInfo> ToPaging(LotteryServerInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            // The entity used as a filter, pageSize and pageIndex go straight to the provider,
            // which also sets recordCount through the out parameter.
            return DatabaseProvider.GetDbProvider<ILotteryServerService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
        #endregion
    }
}
