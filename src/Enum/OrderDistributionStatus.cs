/*
 * Commission state of an order: no distribution, waiting for commission settlement, then settled.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 订单分销状态
    /// </summary>
    public enum OrderDistributionStatus
    {
        [Description("不分销")]
        NotDistributed =0,
        [Description("待结算分销佣金")]
        WaitingForSettlement =1,
        [Description("已结算")]
        Settled =2
    }
}
