/*
 * Each class here ties one entity type and its matching service interface to DrawRepository,
 * passing on the caller's interfaceId and a fixed name equal to the class name without Provider.
 * Only TCP3Provider adds a member: a paged read whose sort direction the caller picks.
 */
using System;
using System.Collections.Generic;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Providers
{
    public class TCDLTProvider : DrawRepository<TCDLTInfo>, ITCDLTService
    {
        public TCDLTProvider(string interfaceId) : base(interfaceId, "TCDLT")
        {
        }
    }

    public class TCFJ31X7Provider : DrawRepository<TCFJ31X7Info>, ITCFJ31X7Service
    {
        public TCFJ31X7Provider(string interfaceId) : base(interfaceId, "TCFJ31X7")
        {
        }
    }

    public class TCFJ36X7Provider : DrawRepository<TCFJ36X7Info>, ITCFJ36X7Service
    {
        public TCFJ36X7Provider(string interfaceId) : base(interfaceId, "TCFJ36X7")
        {
        }
    }

    public class TCJS7WSProvider : DrawRepository<TCJS7WSInfo>, ITCJS7WSService
    {
        public TCJS7WSProvider(string interfaceId) : base(interfaceId, "TCJS7WS")
        {
        }
    }

    public class TCP3Provider : DrawRepository<TCP3Info>, ITCP3Service
    {
        public TCP3Provider(string interfaceId) : base(interfaceId, "TCP3")
        {
        }

        /// <summary>
        /// Returns one page of the rows that match entity and sets recordCount, both through Page;
        /// order only chooses the direction.
        /// </summary>
        public IList<TCP3Info> GetTopListByOrder(TCP3Info entity, int pageSize, int pageIndex, out int recordCount, string order)
        {
            // A case-insensitive match of "DESC" ("desc" too) gives "DESC"; null, "" or any other
            // text gives "ASC". What reaches Page is therefore always one of the two literals and
            // never the caller's text.
            return Page(entity, pageSize, pageIndex, out recordCount, "DESC".Equals(order, StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC");
        }
    }

    public class TCQXCProvider : DrawRepository<TCQXCInfo>, ITCQXCService
    {
        public TCQXCProvider(string interfaceId) : base(interfaceId, "TCQXC")
        {
        }
    }

    public class TCZJ6J1Provider : DrawRepository<TCZJ6J1Info>, ITCZJ6J1Service
    {
        public TCZJ6J1Provider(string interfaceId) : base(interfaceId, "TCZJ6J1")
        {
        }
    }
}
