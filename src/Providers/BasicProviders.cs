/*
 * Binds the lottery and lottery-server entities to SQL tables through SqlRepository.
 */
using Lottery.Entity;
using Lottery.Entity.Basic;
using Lottery.Interface.Infrastructure.Basic;

namespace Lottery.Data.Providers
{
    public class LotteryProvider : SqlRepository<LotteryInfo>, ILotteryService
    {
        /// <summary>
        /// The key column passed to the base is Cid, not Id.
        /// </summary>
        public LotteryProvider(string interfaceId) : base(interfaceId, "Lottery", "Cid")
        {
        }
    }

    public class LotteryServerProvider : SqlRepository<LotteryServerInfo>, ILotteryServerService
    {
        public LotteryServerProvider(string interfaceId) : base(interfaceId, "LotteryServer", "Id")
        {
        }

        public bool DeleteSid(int sid)
        {
            // Goes through the Sid column instead of the Id key given to the base.
            return DeleteWhere("Sid", sid);
        }
    }
}
