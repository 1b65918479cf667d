using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 球探数据板块配置的定时类型
/// </summary>
public enum SectionConfigTimeType
{
    /// <summary>
    /// 固定时间
    /// </summary>
    [Description("固定时间")]
    FixedTime = 1,

    /// <summary>
    /// 赛前时间
    /// </summary>
    [Description("赛前时间")]
    PreMatchTime = 2,
}
