/*
 * Error codes take the form "SportAnalyse:" plus a number, matching the namespace the module maps
 * for exception localization.
 */
namespace QuaviNia.TaldeTia.SportAnalyse
{
    public static class SportAnalyseErrorCodes
    {
        public const string ModuleName = "SportAnalyse";

        /// <summary>
        /// The exception classes pass these codes to BusinessException, so each code also serves as
        /// its localized text key.
        /// </summary>
        public const string ParameterTypeError = "SportAnalyse:00001";
        public const string ParameterValueError = "SportAnalyse:00002";
        public const string DataNotExistsError = "SportAnalyse:00003";
        public const string CodeAlreadyExistsError = "SportAnalyse:00004";
        public const string DataAlreadyExistsError = "SportAnalyse:00005";
        public const string ExceededQuantityLimitError = "SportAnalyse:00006";
    }
}
