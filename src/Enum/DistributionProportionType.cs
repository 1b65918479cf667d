/*
 * Distribution commission is paid either as a fixed amount or as a percentage.
 */
namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 分销提成方式
    /// </summary>
    public enum DistributionProportionType
    {
        FixedAmount = 1,
        Percent = 2,
    }
}
