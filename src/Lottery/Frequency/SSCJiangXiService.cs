/*
 * Passes SSCInfo_JiangXi saves and latest-open-code requests to the ISSCJiangXiService
 * implementation, looking it up through DatabaseProvider on every call. No state is held and
 * nothing is validated here.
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
    /// 江西时时彩高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正江西时时彩数据对像业务处理
    /// </summary>
    public class SSCJiangXiService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(SSCInfo_JiangXi entity)
		{
            // The entity reaches the provider as given, and its bool result is returned without
            // change.
            return DatabaseProvider.GetDbProvider<ISSCJiangXiService>().Save(entity);
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Has no parameters; the provider alone decides which LotteryOpenCode counts as
            // latest.
            return DatabaseProvider.GetDbProvider<ISSCJiangXiService>().GetLatestOpenCodeForCatch();
        }
    }
}
