/*
 * Boots the shared engineering-service module with ABP and prints what its startup registered for
 * localization: the resource name, default culture and base resources, the culture read from the
 * embedded en.json, and the error-code namespace mapping. It then computes and prints one
 * wave-pressure case and one earth-pressure case. These are created with new and run after the
 * application is disposed.
 */
using System;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Sylavex.EngineeringService;
using Sylavex.EngineeringService.LoadDesignSLs;
using Sylavex.EngineeringService.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;

using (var application = AbpApplicationFactory.Create<EngineeringServiceDomainSharedModule>())
{
    // The service provider is only ready after Initialize, so every option read below must follow
    // this call.
    application.Initialize();
    var localization = application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value;
    var fileSets = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
    var mappings = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
    var resource = localization.Resources[typeof(EngineeringServiceResource)];
    Console.WriteLine($"Resource {resource.ResourceName}: default culture {resource.DefaultCultureName}, base {string.Join(", ", resource.BaseResourceTypes.Select(t => localization.Resources[t].ResourceName))}");
    // Asks each file provider for the English JSON and keeps the first that has it; First throws
    // if none does.
    var file = fileSets.Select(f => f.GetFileInfo(resource.VirtualJsonPaths[0] + "/en.json")).First(f => f.Exists);
    using (var stream = file.CreateReadStream())
        Console.WriteLine($"{resource.VirtualJsonPaths[0]}/en.json: culture {JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString()}");
    Console.WriteLine($"Error code namespace EngineeringService -> {mappings["EngineeringService"].Name}");
}

// Same inputs as the deep-water test, so the printed Lm and Pw can be checked against 19.0798 and
// 87.1281.
var wave = new LoadWavePressure { Gammaw = 10, FlagDam = true, W = 20, D = 5, Hm = 20, H = 30 };
wave.PwSub();
Console.WriteLine($"Wave: Lm = {wave.Lm:F3} m, Hp = {wave.Hp:F3} m, Pw = {wave.Pw:F2} kN/m, Ly = {wave.Ly:F3} m");

var earth = new LoadEarthPressure { EarthPressureMethod = 1, Phi = 30, Deltascale = 0.5, Gammas = 18, Gammasp = 10, HSoilbehind = 6, Hw = 2 };
earth.EaSub(0.5, 1);
Console.WriteLine($"Earth: Ka = {earth.Ka:F4}, Fa = {earth.Fa:F2} kN/m, Eax = {earth.Eax:F2}, Eay = {earth.Eay:F2}, Lx = {earth.Lx:F3} m, Ly = {earth.Ly:F3} m");
