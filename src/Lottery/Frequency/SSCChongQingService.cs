/*
 * Forwards saving SSCInfo_ChongQing records and fetching the latest LotteryOpenCode to the
 * ISSCChongQingService implementation, which it looks up through DatabaseProvider on each call. No
 * state is kept and no arguments are checked.
 */
using Lottery.Data.Providers;
using Lottery.Data;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 重庆欢乐生肖高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正重庆欢乐生肖数据对像业务处理
    /// </summary>
    public class SSCChongQingService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(SSCInfo_ChongQing entity)
		{
            // Returns the provider's bool unchanged; entity is not checked before it is handed on.
            return DatabaseProvider.GetDbProvider<ISSCChongQingService>().Save(entity);
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Takes no input, so the result depends only on what the provider currently holds.
            return DatabaseProvider.GetDbProvider<ISSCChongQingService>().GetLatestOpenCodeForCatch();
        }
    }
}
