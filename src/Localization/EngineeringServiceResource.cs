/*
 * Empty marker type carrying the ABP localization resource name.
 */
using Volo.Abp.Localization;

namespace Sylavex.EngineeringService.Localization;

[LocalizationResourceName("EngineeringService")]
public class EngineeringServiceResource
{

}
