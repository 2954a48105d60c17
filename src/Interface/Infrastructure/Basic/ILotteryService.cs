/*
 * Plain repository of LotteryInfo rows, with nothing added to IRepository.
 */
using Lottery.Entity;

namespace Lottery.Interface.Infrastructure.Basic
{
    public interface ILotteryService : IRepository<LotteryInfo>
    {
    }
}
