using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 汇总信息来源子项
/// </summary>
public enum SummarySource
{
    /// <summary>
    /// 系统自动计算
    /// </summary>
    [Description("系统自动计算*")]
    Auto = 1,

    /// <summary>
    /// 人工调整
    /// </summary>
    [Description("人工调整")]
    Artificial = 2,
}
