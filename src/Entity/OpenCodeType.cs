namespace Lottery.Entity
{
    /// <summary>
    /// 开奖号码类型: which kind of draw result a cached read asks for.
    /// </summary>
    public enum OpenCodeType
    {
        None,
        All,
        AllCode,
        AllType,
        Area,
        Balls,
        BlackMarkType,
        Default,
        EffectiveCustomizeOpenCode,
        EffectiveOpenCode,
        Full,
        KaiJIHao,
        KaiJiHao,
        Line,
        NumberType,
        OpenCode,
        Other,
        OtherKJH,
        OtherSJH,
        RedMarkType,
        ShiJiHao,
        VirtualOpenCode,
        体彩开奖,
        全部开奖,
        福彩开奖,
        系统开奖
    }
}
