/*
 * Distinguishes a general VIP card from one tied to a single match.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// VIP卡类型子项
/// </summary>
public enum VipCardCategory
{
    [Description("普通Vip卡")]
    Normal = 1,

    [Description("单场比赛VIP卡")]
    Match = 2
}
