/*
 * Routes SSCInfo_XinJiang saves and latest-open-code lookups to the ISSCXinJiangService
 * implementation, which it obtains from DatabaseProvider anew on each call. No state is kept and
 * no inputs are checked.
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
    /// 新疆时时彩高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正新疆时时彩数据对像业务处理
    /// </summary>
    public class SSCXinJiangService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(SSCInfo_XinJiang entity)
		{
            // No validation happens here: entity goes straight to the provider, whose bool is
            // returned.
            return DatabaseProvider.GetDbProvider<ISSCXinJiangService>().Save(entity);
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the provider's LotteryOpenCode unchanged; there is no input to shape the
            // result.
            return DatabaseProvider.GetDbProvider<ISSCXinJiangService>().GetLatestOpenCodeForCatch();
        }
    }
}
