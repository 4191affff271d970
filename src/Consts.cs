/*
 * Compile-time constants for the plugin: a license module number, a user PIN, logging and
 * error-reporting endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.monitoring.example/65";
        public const string ElkUrl = "https://logs.collector.example";
        /// <summary>
        /// Being const, these values are copied into each referencing assembly at build time, so
        /// changes need a rebuild of callers.
        /// </summary>
        public const string ReleaseVersion = "0.1.10";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
    }
}
