/*
 * Compile-time constants for the plugin: a license module id, a user PIN, logging endpoints, and
 * release, project, source and plugin names. Because they are const, referencing code embeds their
 * values when it is compiled.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "000000";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/60";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "7.6.3";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
