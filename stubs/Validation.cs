// Stand-in for the ABP package Volo.Abp.Validation, which no registry here serves.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                // Unlike ABP's module, this stub adds no virtual JSON path.
                options.Resources.Add<AbpValidationResource>("en");
            });
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
