/*
 * ABP BusinessException with code SportAnalyse:00003, carrying the missing item's name under key
 * "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(SportAnalyseErrorCodes.DataNotExistsError)
    {
        WithData("name", name);
    }
}
