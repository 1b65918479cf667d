using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 汇总信息行类型子项
/// </summary>
public enum SummaryType
{
    /// <summary>
    /// 平均欧*
    /// </summary>
    [Description("平均欧*")]
    SummaryType0 = 0,

    /// <summary>
    /// 必F指
    /// </summary>
    [Description("必F指")]
    SummaryType1 = 1,

    /// <summary>
    /// 平均胜率
    /// </summary>
    [Description("平均胜率")]
    SummaryType2 = 2,

    /// <summary>
    /// 返还率
    /// </summary>
    [Description("返还率")]
    SummaryType3 = 3
}
