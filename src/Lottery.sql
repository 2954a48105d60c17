CREATE TABLE [Lottery] (
    [Cid] INT IDENTITY(1,1) PRIMARY KEY,
    [Aid] INT NOT NULL
);
CREATE TABLE [LotteryServer] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Sid] INT NOT NULL
);
CREATE TABLE [FC3D] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCSSQ] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCQLC] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCDF6J1] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCHB22X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCHB30X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCHD11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCHN22X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCNY36X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [FCXJ35X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [HC1] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCDLT] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCFJ31X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCFJ36X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCJS7WS] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCP3] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCQXC] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [TCZJ6J1] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [KaiJiHao] NVARCHAR(100) NULL,
    [ShiJiHao] NVARCHAR(100) NULL
);
CREATE TABLE [GP11x5_AnHui] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_ChongQing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_GuangDong] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_GuiZhou] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_HeBei] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_HeiLongJiang] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_HuBei] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_JiLin] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_JiangSu] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_JiangXi] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_LiaoNing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_ShanDong] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_ShangHai] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_SiChuan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_TianJin] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_YunNan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [GP11x5_ZheJiang] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [K3_AnHui] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [K3_HeBei] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [K3_HuBei] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [K3_JiLin] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [K3_JiangSu] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [K3_NeiMengGu] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [KL10F_ChongQing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL10F_GuangDong] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL10F_GuangXi] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL10F_HuNan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL10F_ShanXi] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL10F_TianJin] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL
);
CREATE TABLE [KL12_LiaoNing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [KL12_SiChuan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [KL8_BeiJing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL,
    [OpenCode9] INT NOT NULL,
    [OpenCode10] INT NOT NULL,
    [OpenCode11] INT NOT NULL,
    [OpenCode12] INT NOT NULL,
    [OpenCode13] INT NOT NULL,
    [OpenCode14] INT NOT NULL,
    [OpenCode15] INT NOT NULL,
    [OpenCode16] INT NOT NULL,
    [OpenCode17] INT NOT NULL,
    [OpenCode18] INT NOT NULL,
    [OpenCode19] INT NOT NULL,
    [OpenCode20] INT NOT NULL
);
CREATE TABLE [KLC_ZheJiang] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [KLPK3_ShanDong] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [GPpk10_BeiJing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL,
    [OpenCode6] INT NOT NULL,
    [OpenCode7] INT NOT NULL,
    [OpenCode8] INT NOT NULL,
    [OpenCode9] INT NOT NULL,
    [OpenCode10] INT NOT NULL
);
CREATE TABLE [QYH_ShanDong] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [SSC_ChongQing] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [SSC_JiangXi] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [SSC_XinJiang] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL,
    [OpenCode5] INT NOT NULL
);
CREATE TABLE [SSL_ShangHai] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [XYSC_HuNan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL
);
CREATE TABLE [YTDJ_HeNan] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Term] INT NOT NULL,
    [OpenTime] DATETIME NOT NULL,
    [OpenCode1] INT NOT NULL,
    [OpenCode2] INT NOT NULL,
    [OpenCode3] INT NOT NULL,
    [OpenCode4] INT NOT NULL
);
CREATE TABLE [TrendChartData_AH11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_AHK3] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_CQ11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_CQKL10] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FC3D] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCDF6J1] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCHB22X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCHB30X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCHD11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCHN22X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_FCNY36X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TCFJ36X7] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TCJS7WS] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TCP3] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TCQXC] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TCZJ6J1] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TJ11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_TJKL10] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_YN11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_ZJ11X5] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendChartData_ZJKLC] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [Template] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Name] NVARCHAR(100) NULL
);
CREATE TABLE [TemplateType] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Name] NVARCHAR(100) NULL
);
CREATE TABLE [TrendChart] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Cid] INT NOT NULL,
    [Tid] INT NOT NULL,
    [Direction] INT NOT NULL,
    [Status] INT NOT NULL,
    [TrendSmart] BIT NOT NULL
);
CREATE TABLE [TrendChartItem] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [ChartType] INT NOT NULL
);
CREATE TABLE [ChartCssConfig] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [FuntionTypeCss] INT NOT NULL
);
CREATE TABLE [TrendType] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Path] NVARCHAR(200) NULL
);
CREATE TABLE [TrendMissData] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL,
    [Term] BIGINT NOT NULL
);
CREATE TABLE [TrendMissItem] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ChartId] INT NOT NULL
);
CREATE TABLE [TrendTool] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [PageID] INT NOT NULL,
    [ParentID] INT NOT NULL,
    [Status] INT NOT NULL
);
CREATE TABLE [TrendToolConfig] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Name] NVARCHAR(100) NULL
);
CREATE TABLE [TrendToolItemConfig] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [PageID] INT NOT NULL,
    [FilterName] NVARCHAR(100) NULL
);
CREATE TABLE [TrendToolItemCssConfig] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [ItemID] INT NOT NULL
);
CREATE TABLE [TrendToolTemplate] (
    [Id] INT IDENTITY(1,1) PRIMARY KEY,
    [Name] NVARCHAR(100) NULL
);
