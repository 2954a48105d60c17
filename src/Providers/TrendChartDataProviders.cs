/*
 * Gives the trend-chart data tables one repository shape. TrendChartDataProvider fixes the entity
 * to TrendChartData with Id as key and adds two lookups. Each concrete class only names its table
 * and the service interface it serves, so every table is mapped through the same TrendChartData
 * properties. Both lookups go through SqlRepository's ToList and ToListBy, so the filtering rules
 * there decide what matches.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity;
using Lottery.Interface.Infrastructure.TrendChartData;

namespace Lottery.Data.Providers
{
    /// <summary>
    /// Trend-chart data of one game, in its own table.
    /// </summary>
    public abstract class TrendChartDataProvider : SqlRepository<TrendChartData>
    {
        /// <summary>
        /// With Id as key, Save leaves Id to the database, and Update, Delete and Get&lt;TKey&gt;
        /// select rows by it. OrderName starts as Id too, so lists come back in ascending Id order.
        /// </summary>
        protected TrendChartDataProvider(string interfaceId, string tableName) : base(interfaceId, tableName, "Id")
        {
        }

        /// <summary>
        /// The rows of the search field's chart and chart type; 0 matches any.
        /// </summary>
        public IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            // Only ChartId and ChartType reach the filter, because every other property of the new
            // TrendChartData stays at its default and Where skips defaults. A null entity throws
            // here before any query runs.
            return ToList(new TrendChartData { ChartId = entity.ChartId, ChartType = entity.ChartType });
        }

        public TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            // Unlike the search-field ToList, ToListBy compares all three columns even at their
            // defaults, so chartId 0 matches only rows that store 0. If several rows share the
            // three values, the one with the lowest Id is returned; if none does, the result is
            // null.
            return ToListBy(new TrendChartData { ChartId = chartId, ChartType = chartType, Term = term }, "ChartId", "ChartType", "Term").FirstOrDefault();
        }
    }

    /// <summary>
    /// Adds no members, so everything IAH11X5TrendChartDataService requires is met by inherited
    /// ones; the same holds for each class below.
    /// </summary>
    public class AH11X5TrendChartDataProvider : TrendChartDataProvider, IAH11X5TrendChartDataService
    {
        /// <summary>
        /// The table name is the prefix TrendChartData_ plus the class name's own prefix. Every
        /// provider below follows this pattern.
        /// </summary>
        public AH11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_AH11X5")
        {
        }
    }

    public class AHK3TrendChartDataProvider : TrendChartDataProvider, IAHK3TrendChartDataService
    {
        public AHK3TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_AHK3")
        {
        }
    }

    public class CQ11X5TrendChartDataProvider : TrendChartDataProvider, ICQ11X5TrendChartDataService
    {
        public CQ11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_CQ11X5")
        {
        }
    }

    public class CQKL10TrendChartDataProvider : TrendChartDataProvider, ICQKL10TrendChartDataService
    {
        public CQKL10TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_CQKL10")
        {
        }
    }

    public class FC3DTrendChartDataProvider : TrendChartDataProvider, IFC3DTrendChartDataService
    {
        public FC3DTrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FC3D")
        {
        }
    }

    public class FCDF6J1TrendChartDataProvider : TrendChartDataProvider, IFCDF6J1TrendChartDataService
    {
        public FCDF6J1TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCDF6J1")
        {
        }
    }

    public class FCHB22X5TrendChartDataProvider : TrendChartDataProvider, IFCHB22X5TrendChartDataService
    {
        public FCHB22X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCHB22X5")
        {
        }
    }

    public class FCHB30X5TrendChartDataProvider : TrendChartDataProvider, IFCHB30X5TrendChartDataService
    {
        public FCHB30X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCHB30X5")
        {
        }
    }

    public class FCHD11X5TrendChartDataProvider : TrendChartDataProvider, IFCHD11X5TrendChartDataService
    {
        public FCHD11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCHD11X5")
        {
        }
    }

    public class FCHN22X5TrendChartDataProvider : TrendChartDataProvider, IFCHN22X5TrendChartDataService
    {
        public FCHN22X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCHN22X5")
        {
        }
    }

    public class FCNY36X7TrendChartDataProvider : TrendChartDataProvider, IFCNY36X7TrendChartDataService
    {
        public FCNY36X7TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_FCNY36X7")
        {
        }
    }

    public class TCFJ36X7TrendChartDataProvider : TrendChartDataProvider, ITCFJ36X7TrendChartDataService
    {
        public TCFJ36X7TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TCFJ36X7")
        {
        }
    }

    public class TCJS7WSTrendChartDataProvider : TrendChartDataProvider, ITCJS7WSTrendChartDataService
    {
        public TCJS7WSTrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TCJS7WS")
        {
        }
    }

    public class TCP3TrendChartDataProvider : TrendChartDataProvider, ITCP3TrendChartDataService
    {
        public TCP3TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TCP3")
        {
        }
    }

    public class TCQXCTrendChartDataProvider : TrendChartDataProvider, ITCQXCTrendChartDataService
    {
        public TCQXCTrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TCQXC")
        {
        }
    }

    public class TCZJ6J1TrendChartDataProvider : TrendChartDataProvider, ITCZJ6J1TrendChartDataService
    {
        public TCZJ6J1TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TCZJ6J1")
        {
        }
    }

    public class TJ11X5TrendChartDataProvider : TrendChartDataProvider, ITJ11X5TrendChartDataService
    {
        public TJ11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TJ11X5")
        {
        }
    }

    public class TJKL10TrendChartDataProvider : TrendChartDataProvider, ITJKL10TrendChartDataService
    {
        public TJKL10TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_TJKL10")
        {
        }
    }

    public class YN11X5TrendChartDataProvider : TrendChartDataProvider, IYN11X5TrendChartDataService
    {
        public YN11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_YN11X5")
        {
        }
    }

    public class ZJ11X5TrendChartDataProvider : TrendChartDataProvider, IZJ11X5TrendChartDataService
    {
        public ZJ11X5TrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_ZJ11X5")
        {
        }
    }

    public class ZJKLCTrendChartDataProvider : TrendChartDataProvider, IZJKLCTrendChartDataService
    {
        /// <summary>
        /// Like the others, this class differs only in its table name and interface, so all rows it
        /// reads or writes go to TrendChartData_ZJKLC.
        /// </summary>
        public ZJKLCTrendChartDataProvider(string interfaceId) : base(interfaceId, "TrendChartData_ZJKLC")
        {
        }
    }
}
