/*
 * Registers the app's localization source by reading JSON dictionaries from a folder next to the
 * running assembly. Configure is the entry point and only delegates to the loader.
 */
using System.IO;
using System.Reflection;
using Abp.Localization.Dictionaries;
using Abp.Localization.Dictionaries.Json;
using Abp.Configuration.Startup;
using Mirero.Saas;

namespace Mirero.Saas.Localization
{
    public static class SaasLocalizationConfigurer
    {
        public static void Configure(ILocalizationConfiguration localizationConfiguration)
        {
            LoadLocalizationFromFile(localizationConfiguration);
        }

        private static void LoadLocalizationFromFile(ILocalizationConfiguration localizationConfiguration)
        {
            // The path starts at the assembly's own folder, so the Localization/SourceFiles/jsons
            // tree must be present in the build or publish output; a copy left only in the project
            // tree is not found.
            var assemblyDirectory = Path.GetDirectoryName(typeof(SaasLocalizationConfigurer).Assembly.Location);
            localizationConfiguration.Sources.Add(
                new DictionaryBasedLocalizationSource(
                    SaasConsts.LocalizationSourceName,
                    new JsonFileLocalizationDictionaryProvider(
                        Path.Combine(assemblyDirectory, "Localization", "SourceFiles", "jsons")
                        )
                    )
                );
        }
    }
}
