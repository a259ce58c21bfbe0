/*
 * Boots the shared module in an ABP application and checks what its startup registered. It checks
 * the EngineeringService resource, with default culture en and AbpValidation as its single base
 * resource. It checks that exactly one file provider holds en.json under the resource's virtual
 * path, with culture en inside. It checks that the EngineeringService error-code namespace maps to
 * that resource type.
 */
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Sylavex.EngineeringService.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void ModuleRegistersItsLocalizationResource()
        {
            using (var application = AbpApplicationFactory.Create<EngineeringServiceDomainSharedModule>())
            {
                application.Initialize();
                var localization = application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
                var resource = localization.Resources[typeof(EngineeringServiceResource)];
                Assert.Equal("EngineeringService", resource.ResourceName);
                Assert.Equal("en", resource.DefaultCultureName);
                // Single fails unless exactly one base type was added, and the indexer throws
                // unless that base type was also registered as a resource, here by the validation
                // module.
                Assert.Equal("AbpValidation", localization.Resources[resource.BaseResourceTypes.Single()].ResourceName);
                Assert.Equal(typeof(AbpValidationResource), resource.BaseResourceTypes.Single());

                var fileSets = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
                var file = fileSets.Select(f => f.GetFileInfo(resource.VirtualJsonPaths.Single() + "/en.json")).Single(f => f.Exists);
                using (var stream = file.CreateReadStream())
                    Assert.Equal("en", JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString());

                var mappings = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
                Assert.Equal(typeof(EngineeringServiceResource), mappings["EngineeringService"]);
            }
        }
    }
}
