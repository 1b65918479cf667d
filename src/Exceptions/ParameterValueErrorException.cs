/*
 * ABP BusinessException with code SportAnalyse:00002, carrying the parameter name under data key
 * "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name) : base(SportAnalyseErrorCodes.ParameterValueError)
    {
        WithData("name", name);
    }
}
