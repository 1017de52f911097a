/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, service endpoints,
 * and the release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";

        public const string SentryDsn =
            "https://<sentry-public-key>@sentry.example/49";

        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// Being const, each value is copied into referencing assemblies at compile time, so
        /// changes need those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.15";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
