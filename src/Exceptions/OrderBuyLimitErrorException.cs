/*
 * ABP BusinessException with code SportAnalyse:00006, carrying the over-limit item's name under
 * key "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class OrderBuyLimitErrorException:BusinessException
{
    public OrderBuyLimitErrorException(string name)
        : base(SportAnalyseErrorCodes.ExceededQuantityLimitError)
    {
        WithData("name", name);
    }
}
