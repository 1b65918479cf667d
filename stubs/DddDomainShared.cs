// Stand-in for the ABP package Volo.Abp.Ddd.Domain.Shared, which is not served here: its module alone.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainSharedModule : AbpModule
{
}
