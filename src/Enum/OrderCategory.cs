/*
 * Order kinds, numbered from 1: VIP card purchase, reward and recharge.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 订单种类
    /// </summary>
    public enum OrderCategory
    {
        [Description("Vip卡")]
        VipCard=1,
        [Description("打赏")]
        Reward =2,
        [Description("充值")]
        Recharge = 3
    }
}
