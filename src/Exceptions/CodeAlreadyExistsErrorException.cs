/*
 * ABP BusinessException with code SportAnalyse:00004, carrying the conflicting name under data key
 * "name".
 */
using Volo.Abp;

namespace QuaviNia.TaldeTia.SportAnalyse.Exceptions;

public class CodeAlreadyExistsErrorException: BusinessException
{
    public CodeAlreadyExistsErrorException(string name):base(SportAnalyseErrorCodes.CodeAlreadyExistsError)
    {
        WithData("name", name);
    }
}
