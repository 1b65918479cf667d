using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 球探数据板块类型
/// </summary>
public enum SectionType
{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")]
    Unknown = 0,

    /// <summary>
    /// 联赛
    /// </summary>
    [Description("联赛")]
    League = 1,

    /// <summary>
    /// 杯赛
    /// </summary>
    [Description("杯赛")]
    CupCompetition = 2,

    /// <summary>
    /// 季后赛
    /// </summary>
    [Description("季后赛")]
    Playoffs = 3,

    /// <summary>
    /// 季前赛
    /// </summary>
    [Description("季前赛")]
    Preseason = 4,

    /// <summary>
    /// 联赛
    /// </summary>
    [Description("联赛")]
    SubLeague = 5
}
