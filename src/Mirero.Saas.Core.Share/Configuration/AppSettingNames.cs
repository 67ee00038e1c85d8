namespace Mirero.Saas.Configuration
{
    /// <summary>
    /// Defines string constants for setting names in the application.
    /// See <see cref="AppSettingProvider"/> for setting definitions.
    /// </summary>
    public static class AppSettingNames
    {
        /// <summary>
        /// UI theme.
        /// Type: string.
        /// Default value: red.
        /// </summary>
        public const string UiTheme = "App.UiTheme";
    }
}
