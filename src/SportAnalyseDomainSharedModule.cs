/*
 * ABP module for the shared domain layer. It embeds this assembly's files into the virtual file
 * system and registers SportAnalyseResource with English as the default culture. The resource
 * inherits validation texts and loads JSON texts from /Localization/SportAnalyse. It also maps the
 * "SportAnalyse" error-code namespace, so BusinessException codes such as "SportAnalyse:00003"
 * resolve to localized messages.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Validation;
using QuaviNia.TaldeTia.SportAnalyse.Localization;
using Volo.Abp.Validation.Localization;
using Volo.Abp.Localization.ExceptionHandling;

using Volo.Abp.Domain;
using QuaviNia.TaldeTia.Site;
using QuaviNia.TaldeTia.Module;
using QuaviNia.TaldeTia.Wechat.Tenpay;
using QuaviNia.TaldeTia.DouYin.API;
using QuaviNia.TaldeTia.ScheduledTask;

namespace QuaviNia.TaldeTia.SportAnalyse;

/// <summary>
/// ABP configures the listed modules before this one.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule), 
    typeof(AbpDddDomainSharedModule),

    typeof(ModuleDomainSharedModule),

    typeof(SiteDomainSharedModule),
    typeof(TenpayDomainSharedModule),
    typeof(APIDomainSharedModule),
    typeof(ScheduledTaskDomainSharedModule)
)]
public class SportAnalyseDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The localization JSON must be embedded in this assembly for AddVirtualJson to find
            // it.
            options.FileSets.AddEmbedded<SportAnalyseDomainSharedModule>();
        });
        

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<SportAnalyseResource>("en")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                ).AddVirtualJson("/Localization/SportAnalyse");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("SportAnalyse",typeof(SportAnalyseResource));
        });
    }
}
