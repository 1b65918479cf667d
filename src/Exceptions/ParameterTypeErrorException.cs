/*
 * ABP BusinessException with code SportAnalyse:00001, carrying the parameter name under data key
 * "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class ParameterTypeErrorException : BusinessException
{
    public ParameterTypeErrorException(string name) : base(SportAnalyseErrorCodes.ParameterTypeError)
    {
        WithData("name", name);
    }
}
