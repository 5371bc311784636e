using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("EPICapIrisIDTD100FENVOZO")]
[assembly: AssemblyDescription("TD100 iris and face capture drivers")]
[assembly: AssemblyConfiguration(SharedVersion.BuildConfiguration)]
[assembly: AssemblyCompany(SharedVersion.CompanyName)]
[assembly: AssemblyProduct(SharedVersion.ProductNameCalleRa)]
[assembly: AssemblyCopyright(SharedVersion.Copyright)]
[assembly: AssemblyTrademark(SharedVersion.TrademarkCalleRa)]
[assembly: AssemblyCulture("")]

// The drivers are COM classes created by the host.
[assembly: ComVisible(true)]

// About reports the plugin's own version (see PluginVersion).
[assembly: AssemblyVersion(PluginVersion.Version)]
[assembly: AssemblyFileVersion(PluginVersion.Version)]

[assembly: InternalsVisibleTo("CalveRio.Tests")]
