/*
 * Three VIP card states, numbered from 1, each with a Description label.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 用户vip卡状态类型子项
/// </summary>
public enum UserVipCardStatus
{
    [Description(" 有效的")]
    Effective = 1,

    [Description("失效，已过期")]
    Expire = 2,

    [Description("未生效")]
    NotEffective = 3,
 
}
