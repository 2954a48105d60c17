/*
 * Each class here ties one entity type and its matching service interface to DrawRepository,
 * passing on the caller's interfaceId and a fixed name equal to the class name without Provider.
 * None of them adds members, so each interface is met entirely by what DrawRepository supplies.
 * Adding another entity of the same kind takes one more class of this shape.
 */
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Providers
{
    /// <summary>
    /// The string given to the base is the only thing that sets this provider apart from the others
    /// besides its types. Changing it changes what DrawRepository is given for FC3DInfo.
    /// </summary>
    public class FC3DProvider : DrawRepository<FC3DInfo>, IFC3DService
    {
        public FC3DProvider(string interfaceId) : base(interfaceId, "FC3D")
        {
        }
    }

    public class FCSSQProvider : DrawRepository<FCSSQInfo>, IFCSSQService
    {
        public FCSSQProvider(string interfaceId) : base(interfaceId, "FCSSQ")
        {
        }
    }

    public class FCQLCProvider : DrawRepository<FCQLCInfo>, IFCQLCService
    {
        public FCQLCProvider(string interfaceId) : base(interfaceId, "FCQLC")
        {
        }
    }

    public class FCDF6J1Provider : DrawRepository<FCDF6J1Info>, IFCDF6J1Service
    {
        public FCDF6J1Provider(string interfaceId) : base(interfaceId, "FCDF6J1")
        {
        }
    }

    public class FCHB22X5Provider : DrawRepository<FCHB22X5Info>, IFCHB22X5Service
    {
        public FCHB22X5Provider(string interfaceId) : base(interfaceId, "FCHB22X5")
        {
        }
    }

    public class FCHB30X5Provider : DrawRepository<FCHB30X5Info>, IFCHB30X5Service
    {
        public FCHB30X5Provider(string interfaceId) : base(interfaceId, "FCHB30X5")
        {
        }
    }

    public class FCHD11X5Provider : DrawRepository<FCHD11X5Info>, IFCHD11X5Service
    {
        public FCHD11X5Provider(string interfaceId) : base(interfaceId, "FCHD11X5")
        {
        }
    }

    public class FCHN22X5Provider : DrawRepository<FCHN22X5Info>, IFCHN22X5Service
    {
        public FCHN22X5Provider(string interfaceId) : base(interfaceId, "FCHN22X5")
        {
        }
    }

    public class FCNY36X7Provider : DrawRepository<FCNY36X7Info>, IFCNY36X7Service
    {
        public FCNY36X7Provider(string interfaceId) : base(interfaceId, "FCNY36X7")
        {
        }
    }

    public class FCXJ35X7Provider : DrawRepository<FCXJ35X7Info>, IFCXJ35X7Service
    {
        public FCXJ35X7Provider(string interfaceId) : base(interfaceId, "FCXJ35X7")
        {
        }
    }

    /// <summary>
    /// HC1Provider follows the same pattern: the name HC1 is passed as it stands, and interfaceId
    /// is handed on unchanged.
    /// </summary>
    public class HC1Provider : DrawRepository<HC1Info>, IHC1Service
    {
        public HC1Provider(string interfaceId) : base(interfaceId, "HC1")
        {
        }
    }
}
