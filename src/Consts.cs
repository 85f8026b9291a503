/*
 * Fixed plugin settings: identifiers, logging endpoints and release labels, plus one value read
 * from the environment.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        /// <summary>
        /// Read once on first use of the class; null when the variable is unset.
        /// </summary>
        public static readonly string IikoUserPin = System.Environment.GetEnvironmentVariable("PLUGIN_USER_PIN");
        public const string SentryDsn = "https://<sentry-key>@sentry.example/65";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.2.2";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-northwind";
        public const string SourceName = "plugin";
        public const string PluginName = "Northwind";
    }
}
