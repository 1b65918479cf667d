// Stand-in for the ABP package Volo.Abp.Validation, which is not served here: the module and the
// resource type that SportAnalyseResource names as its base.
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}
