/*
 * ABP BusinessException with code SportAnalyse:00005, carrying the duplicate item's name under key
 * "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class DataAlreadyExistsErrorException: BusinessException
{
    public DataAlreadyExistsErrorException(string name):base(SportAnalyseErrorCodes.DataAlreadyExistsError)
    {
        WithData("name", name);
    }
}
