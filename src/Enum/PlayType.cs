using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 玩法类型
/// </summary>
public enum PlayType
{
    /// <summary>
    /// 未知
    /// </summary>
    [Description("未知")]
    UnKnow = 0,

    /// <summary>
    /// 临场让球
    /// </summary>
    [Description("临场让球")]
    LinChangRangQiu = 1,

    /// <summary>
    /// 临场进球
    /// </summary>
    [Description("临场进球")]
    LinChangJinQiu = 2,

    /// <summary>
    /// 临场胜平负
    /// </summary>
    [Description("临场胜平负")]
    LinChangShengPingFu = 3
}
