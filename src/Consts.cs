/*
 * Holds the plugin's compile-time constants: license module id, reporting endpoints, release
 * version and type, and names. Being const, they are inlined where used, so dependent assemblies
 * need recompiling after changes.
 */
namespace Plugin.Extension;

public static class Consts
{
    public const int PluginLicenseModuleId = 21016318;

    public const string IikoUserPin = "<iiko-user-pin>";
    public const string SentryDsn = "https://<sentry-public-key>@sentry.braleria.example/49";
    public const string ElkUrl = "https://elk.braleria.example";

    public const string ReleaseVersion = "0.5.83";
    public const string ReleaseType = "dev";

    public const string ProjectName = "iiko-ixtano";
    public const string SourceName = "plugin";

    public const string PluginName = "IxtanoPlugin";
}
