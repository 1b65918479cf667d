// Stand-ins for the maker's own Domain.Shared modules that SportAnalyseDomainSharedModule depends
// on; they are not part of this project, so each is a plain module.
using Volo.Abp.Modularity;

namespace QuaviNia.TaldeTia.Module
{
    public class ModuleDomainSharedModule : AbpModule
    {
    }
}

namespace QuaviNia.TaldeTia.Site
{
    public class SiteDomainSharedModule : AbpModule
    {
    }
}

namespace QuaviNia.TaldeTia.Wechat.Tenpay
{
    public class TenpayDomainSharedModule : AbpModule
    {
    }
}

namespace QuaviNia.TaldeTia.DouYin.API
{
    public class APIDomainSharedModule : AbpModule
    {
    }
}

namespace QuaviNia.TaldeTia.ScheduledTask
{
    public class ScheduledTaskDomainSharedModule : AbpModule
    {
    }
}
