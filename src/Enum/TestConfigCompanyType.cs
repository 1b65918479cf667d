using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 测试配置公司方案类型子项
/// </summary>
public enum TestConfigCompanyType
{
    /// <summary>
    /// 正在使用的
    /// </summary>
    [Description("正在使用的")]
    IsUsing = 1,

    /// <summary>
    /// 这次配置选择的
    /// </summary>
    [Description("这次配置选择的")]
    IsSelected = 2,

    /// <summary>
    /// 这次配置未选择的
    /// </summary>
    [Description("这次配置未选择的")]
    NotSelected = 3
}
