using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum;

/// <summary>
/// 商品订单状态子项
/// </summary>
public enum OrderStatus
{
    /// <summary>
    /// 已取消
    /// </summary>
    [Description("已取消")]
    Cancel = 1,

    /// <summary>
    /// 待付款
    /// </summary>
    [Description("待付款")]
    ToBePaid = 2,

    /// <summary>
    /// 已付款待发货
    /// </summary>
    [Description("已付款待发货")]
    Paid = 3,

    /// <summary>
    /// 已完成
    /// </summary>
    [Description("已完成")]
    Complated = 6
}
