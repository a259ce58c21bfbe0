/*
 * Configures the shared domain module, which depends on ABP validation. It embeds this assembly's
 * files into the virtual file system and registers the localization resource with English as its
 * default. It also maps the EngineeringService error-code namespace to that resource.
 */
using Sylavex.EngineeringService.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Sylavex.EngineeringService;

[DependsOn(
    typeof(AbpValidationModule)
    )]
public class EngineeringServiceDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<EngineeringServiceDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<EngineeringServiceResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/EngineeringService");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes prefixed with EngineeringService take their messages from this
            // resource.
            options.MapCodeNamespace("EngineeringService", typeof(EngineeringServiceResource));
        });
    }
}
