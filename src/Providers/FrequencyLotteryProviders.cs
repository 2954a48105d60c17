/*
 * Binds each high-frequency game's draw entity to its SQL table and its service interface. Each
 * class only passes a table name to DrawRepository. DrawRepository sets the key column to Id and
 * the order column to Term, and it meets all service members through its public methods. The KL12
 * classes rely on the same inherited methods for their extra interface members. The table name is
 * joined into every query inside square brackets, so it must match an existing table exactly; the
 * compiler cannot catch a wrong name.
 */
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Providers
{
    /// <summary>
    /// I11x5AnHuiService declares nothing of its own, so the inherited DrawRepository members make
    /// up the whole implementation.
    /// </summary>
    public class GP11x5AnHuiProvider : DrawRepository<GP11x5Info_AnHui>, I11x5AnHuiService
    {
        public GP11x5AnHuiProvider(string interfaceId) : base(interfaceId, "GP11x5_AnHui")
        {
        }
    }

    public class GP11x5ChongQingProvider : DrawRepository<GP11x5Info_ChongQing>, I11x5ChongQingService
    {
        public GP11x5ChongQingProvider(string interfaceId) : base(interfaceId, "GP11x5_ChongQing")
        {
        }
    }

    public class GP11x5GuangDongProvider : DrawRepository<GP11x5Info_GuangDong>, I11x5GuangDongService
    {
        public GP11x5GuangDongProvider(string interfaceId) : base(interfaceId, "GP11x5_GuangDong")
        {
        }
    }

    public class GP11x5GuiZhouProvider : DrawRepository<GP11x5Info_GuiZhou>, I11x5GuiZhouService
    {
        public GP11x5GuiZhouProvider(string interfaceId) : base(interfaceId, "GP11x5_GuiZhou")
        {
        }
    }

    public class GP11x5HeBeiProvider : DrawRepository<GP11x5Info_HeBei>, I11x5HeBeiService
    {
        public GP11x5HeBeiProvider(string interfaceId) : base(interfaceId, "GP11x5_HeBei")
        {
        }
    }

    public class GP11x5HeiLongJiangProvider : DrawRepository<GP11x5Info_HeiLongJiang>, I11x5HeiLongJiangService
    {
        public GP11x5HeiLongJiangProvider(string interfaceId) : base(interfaceId, "GP11x5_HeiLongJiang")
        {
        }
    }

    public class GP11x5HuBeiProvider : DrawRepository<GP11x5Info_HuBei>, I11x5HuBeiService
    {
        public GP11x5HuBeiProvider(string interfaceId) : base(interfaceId, "GP11x5_HuBei")
        {
        }
    }

    public class GP11x5JiLinProvider : DrawRepository<GP11x5Info_JiLin>, I11x5JiLinService
    {
        public GP11x5JiLinProvider(string interfaceId) : base(interfaceId, "GP11x5_JiLin")
        {
        }
    }

    /// <summary>
    /// As with its neighbours, the class name, entity suffix and table suffix match, so a new
    /// province follows the same pattern.
    /// </summary>
    public class GP11x5JiangSuProvider : DrawRepository<GP11x5Info_JiangSu>, I11x5JiangSuService
    {
        public GP11x5JiangSuProvider(string interfaceId) : base(interfaceId, "GP11x5_JiangSu")
        {
        }
    }

    public class GP11x5JiangXiProvider : DrawRepository<GP11x5Info_JiangXi>, I11x5JiangXiService
    {
        public GP11x5JiangXiProvider(string interfaceId) : base(interfaceId, "GP11x5_JiangXi")
        {
        }
    }

    public class GP11x5LiaoNingProvider : DrawRepository<GP11x5Info_LiaoNing>, I11x5LiaoNingService
    {
        public GP11x5LiaoNingProvider(string interfaceId) : base(interfaceId, "GP11x5_LiaoNing")
        {
        }
    }

    public class GP11x5ShanDongProvider : DrawRepository<GP11x5Info_ShanDong>, I11x5ShanDongService
    {
        public GP11x5ShanDongProvider(string interfaceId) : base(interfaceId, "GP11x5_ShanDong")
        {
        }
    }

    public class GP11x5ShangHaiProvider : DrawRepository<GP11x5Info_ShangHai>, I11x5ShangHaiService
    {
        public GP11x5ShangHaiProvider(string interfaceId) : base(interfaceId, "GP11x5_ShangHai")
        {
        }
    }

    public class GP11x5SiChuanProvider : DrawRepository<GP11x5Info_SiChuan>, I11x5SiChuanService
    {
        public GP11x5SiChuanProvider(string interfaceId) : base(interfaceId, "GP11x5_SiChuan")
        {
        }
    }

    public class GP11x5TianJinProvider : DrawRepository<GP11x5Info_TianJin>, I11x5TianJinService
    {
        public GP11x5TianJinProvider(string interfaceId) : base(interfaceId, "GP11x5_TianJin")
        {
        }
    }

    public class GP11x5YunNanProvider : DrawRepository<GP11x5Info_YunNan>, I11x5YunNanService
    {
        public GP11x5YunNanProvider(string interfaceId) : base(interfaceId, "GP11x5_YunNan")
        {
        }
    }

    /// <summary>
    /// The last of the GP11x5 group; every table name in that group takes the form GP11x5_ plus the
    /// class suffix.
    /// </summary>
    public class GP11x5ZheJiangProvider : DrawRepository<GP11x5Info_ZheJiang>, I11x5ZheJiangService
    {
        public GP11x5ZheJiangProvider(string interfaceId) : base(interfaceId, "GP11x5_ZheJiang")
        {
        }
    }

    /// <summary>
    /// K3 classes follow the same scheme, with table names of the form K3_ plus the class suffix.
    /// </summary>
    public class K3AnHuiProvider : DrawRepository<K3Info_AnHui>, IK3AnHuiService
    {
        public K3AnHuiProvider(string interfaceId) : base(interfaceId, "K3_AnHui")
        {
        }
    }

    public class K3HeBeiProvider : DrawRepository<K3Info_HeBei>, IK3HeBeiService
    {
        public K3HeBeiProvider(string interfaceId) : base(interfaceId, "K3_HeBei")
        {
        }
    }

    public class K3HuBeiProvider : DrawRepository<K3Info_HuBei>, IK3HuBeiService
    {
        public K3HuBeiProvider(string interfaceId) : base(interfaceId, "K3_HuBei")
        {
        }
    }

    public class K3JiLinProvider : DrawRepository<K3Info_JiLin>, IK3JiLinService
    {
        public K3JiLinProvider(string interfaceId) : base(interfaceId, "K3_JiLin")
        {
        }
    }

    public class K3JiangSuProvider : DrawRepository<K3Info_JiangSu>, IK3JiangSuService
    {
        public K3JiangSuProvider(string interfaceId) : base(interfaceId, "K3_JiangSu")
        {
        }
    }

    public class K3NeiMengGuProvider : DrawRepository<K3Info_NeiMengGu>, IK3NeiMengGuService
    {
        public K3NeiMengGuProvider(string interfaceId) : base(interfaceId, "K3_NeiMengGu")
        {
        }
    }

    /// <summary>
    /// For an empty KL10F_ChongQing table, GetLatestOpenCodeForCatch returns null, since
    /// GetMaxTermInfo takes FirstOrDefault of an empty result.
    /// </summary>
    public class KL10FChongQingProvider : DrawRepository<KL10FInfo_ChongQing>, IKL10FChongQingService
    {
        public KL10FChongQingProvider(string interfaceId) : base(interfaceId, "KL10F_ChongQing")
        {
        }
    }

    public class KL10FGuangDongProvider : DrawRepository<KL10FInfo_GuangDong>, IKL10FGuangDongService
    {
        public KL10FGuangDongProvider(string interfaceId) : base(interfaceId, "KL10F_GuangDong")
        {
        }
    }

    public class KL10FGuangXiProvider : DrawRepository<KL10FInfo_GuangXi>, IKL10FGuangXiService
    {
        public KL10FGuangXiProvider(string interfaceId) : base(interfaceId, "KL10F_GuangXi")
        {
        }
    }

    public class KL10FHuNanProvider : DrawRepository<KL10FInfo_HuNan>, IKL10FHuNanService
    {
        public KL10FHuNanProvider(string interfaceId) : base(interfaceId, "KL10F_HuNan")
        {
        }
    }

    public class KL10FShanXiProvider : DrawRepository<KL10FInfo_ShanXi>, IKL10FShanXiService
    {
        public KL10FShanXiProvider(string interfaceId) : base(interfaceId, "KL10F_ShanXi")
        {
        }
    }

    public class KL10FTianJinProvider : DrawRepository<KL10FInfo_TianJin>, IKL10FTianJinService
    {
        public KL10FTianJinProvider(string interfaceId) : base(interfaceId, "KL10F_TianJin")
        {
        }
    }

    /// <summary>
    /// ToListForNextTrend, GetListToEnd over TrendChartSearchField, GetTopListDesc and GetMaxTerm
    /// come from DrawRepository's public methods with the same signatures, so no body is needed.
    /// </summary>
    public class KL12LiaoNingProvider : DrawRepository<KL12Info_LiaoNing>, IKL12LiaoNingService
    {
        /// <summary>
        /// GetTopListDesc on KL12_LiaoNing returns the whole table newest first, with no row limit.
        /// </summary>
        public KL12LiaoNingProvider(string interfaceId) : base(interfaceId, "KL12_LiaoNing")
        {
        }
    }

    /// <summary>
    /// Same inherited extras as KL12LiaoNingProvider, over the KL12_SiChuan table.
    /// </summary>
    public class KL12SiChuanProvider : DrawRepository<KL12Info_SiChuan>, IKL12SiChuanService
    {
        public KL12SiChuanProvider(string interfaceId) : base(interfaceId, "KL12_SiChuan")
        {
        }
    }

    /// <summary>
    /// ToListForTrend and GetListToEnd read every column of KL8_BeiJing in ascending term and
    /// ignore the fields argument.
    /// </summary>
    public class KL8BeiJingProvider : DrawRepository<KL8Info_BeiJing>, IKL8BeiJingService
    {
        public KL8BeiJingProvider(string interfaceId) : base(interfaceId, "KL8_BeiJing")
        {
        }
    }

    public class KLCZheJiangProvider : DrawRepository<KLCInfo_ZheJiang>, IKLCZheJiangService
    {
        public KLCZheJiangProvider(string interfaceId) : base(interfaceId, "KLC_ZheJiang")
        {
        }
    }

    public class KLPK3ShanDongProvider : DrawRepository<KLPK3Info_ShanDong>, IKLPK3ShanDongService
    {
        public KLPK3ShanDongProvider(string interfaceId) : base(interfaceId, "KLPK3_ShanDong")
        {
        }
    }

    /// <summary>
    /// The entity and table keep the GPpk10 prefix, while the class and interface use PK10.
    /// </summary>
    public class PK10BeiJingProvider : DrawRepository<GPpk10Info_BeiJing>, IPK10BeiJingService
    {
        public PK10BeiJingProvider(string interfaceId) : base(interfaceId, "GPpk10_BeiJing")
        {
        }
    }

    /// <summary>
    /// ToListForTrend with term 500 on QYH_ShanDong includes draw 500; GetListToEnd with 500 starts
    /// at the next higher term.
    /// </summary>
    public class QYHShanDongProvider : DrawRepository<QYHInfo_ShanDong>, IQYHShanDongService
    {
        public QYHShanDongProvider(string interfaceId) : base(interfaceId, "QYH_ShanDong")
        {
        }
    }

    /// <summary>
    /// ToListByYear and GetListByDate filter on OpenTime, so SSC_ChongQing needs that column for
    /// those two reads.
    /// </summary>
    public class SSCChongQingProvider : DrawRepository<SSCInfo_ChongQing>, ISSCChongQingService
    {
        public SSCChongQingProvider(string interfaceId) : base(interfaceId, "SSC_ChongQing")
        {
        }
    }

    public class SSCJiangXiProvider : DrawRepository<SSCInfo_JiangXi>, ISSCJiangXiService
    {
        public SSCJiangXiProvider(string interfaceId) : base(interfaceId, "SSC_JiangXi")
        {
        }
    }

    public class SSCXinJiangProvider : DrawRepository<SSCInfo_XinJiang>, ISSCXinJiangService
    {
        public SSCXinJiangProvider(string interfaceId) : base(interfaceId, "SSC_XinJiang")
        {
        }
    }

    /// <summary>
    /// ToListByYear on SSL_ShangHai takes only the year of its argument, so two dates in the same
    /// year give the same rows.
    /// </summary>
    public class SSLShangHaiProvider : DrawRepository<SSLInfo_ShangHai>, ISSLShangHaiService
    {
        public SSLShangHaiProvider(string interfaceId) : base(interfaceId, "SSL_ShangHai")
        {
        }
    }

    /// <summary>
    /// GetListToEnd with the newest term returns an empty list, because the read uses Term &gt;
    /// term.
    /// </summary>
    public class XYSCHuNanProvider : DrawRepository<XYSCInfo_HuNan>, IXYSCHuNanService
    {
        public XYSCHuNanProvider(string interfaceId) : base(interfaceId, "XYSC_HuNan")
        {
        }
    }

    /// <summary>
    /// Adding a game takes an entity deriving from LotteryOpenCode with a parameterless
    /// constructor, an IGPLotteryService interface for it and a class like this one naming its
    /// table.
    /// </summary>
    public class YTDJHeNanProvider : DrawRepository<YTDJInfo_HeNan>, IYTDJHeNanService
    {
        /// <summary>
        /// GetListByDate on YTDJ_HeNan with a value at 23:59 still covers only that day, from
        /// midnight up to the next midnight.
        /// </summary>
        public YTDJHeNanProvider(string interfaceId) : base(interfaceId, "YTDJ_HeNan")
        {
        }
    }
}
