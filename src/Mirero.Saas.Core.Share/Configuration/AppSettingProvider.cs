/*
 * Defines two settings for the framework's setting store. The first is the failed-login lockout
 * threshold, default 10, settable per application or tenant. The second is the UI theme, default
 * red, settable down to user level. Both are visible to the client.
 */
using System.Collections.Generic;
using Abp.Configuration;
using Abp.Localization;

namespace Mirero.Saas.Configuration
{
    public class AppSettingProvider : SettingProvider
    {
        public override IEnumerable<SettingDefinition> GetSettingDefinitions(SettingDefinitionProviderContext context)
        {
            return new[]
            {
                new SettingDefinition(
                    "Abp.Zero.UserManagement.UserLockOut.MaxFailedAccessAttemptsBeforeLockout", "10", //Default value
                    new FixedLocalizableString("Maxumum Failed access attempt count before user lockout."),
                    scopes: SettingScopes.Application | SettingScopes.Tenant,
                    clientVisibilityProvider: new VisibleSettingClientVisibilityProvider()),

                new SettingDefinition("App.UiTheme", "red", scopes: SettingScopes.User | SettingScopes.Tenant | SettingScopes.Application, clientVisibilityProvider: new VisibleSettingClientVisibilityProvider()),
            };
        }
    }
}
