/*
 * Repository of LotteryServerInfo rows that can also delete by sid as well as by Id.
 */
using Lottery.Entity.Basic;

namespace Lottery.Interface.Infrastructure.Basic
{
    public interface ILotteryServerService : IRepository<LotteryServerInfo>
    {
        /// <summary>
        /// 根据sid删除
        /// </summary>
        bool DeleteSid(int sid);
    }
}
