/*
 * Units for a VIP card's validity period; Week is numbered 4, after Day, not in size order.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// VIP卡有效期类型子项
/// </summary>
public enum VipCardValidityPeriodType
{
    [Description("年")]
    Year = 1,

    [Description("月")]
    Month = 2,

    [Description("日")]
    Day = 3,

    [Description("周")]
    Week = 4
}
