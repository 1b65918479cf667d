using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 板块配置列表排序子项
/// </summary>
public enum SectionConfigsPageSort
{
    /// <summary>
    /// 总命中率
    /// </summary>
    [Description("总命中率")]
    RightTotalProportion = 1
}
