/*
 * Empty marker type that names the "SportAnalyse" localization resource for ABP.
 */
using Volo.Abp.Localization;

namespace QuaviNia.TaldeTia.SportAnalyse.Localization;

[LocalizationResourceName("SportAnalyse")]
public class SportAnalyseResource
{

}
