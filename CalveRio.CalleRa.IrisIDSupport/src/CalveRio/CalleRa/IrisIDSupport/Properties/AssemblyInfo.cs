using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("CalveRio.CalleRa.IrisIDSupport")]
[assembly: AssemblyDescription("Iris ID SDK support library")]
[assembly: AssemblyConfiguration(SharedVersion.BuildConfiguration)]
[assembly: AssemblyCompany(SharedVersion.CompanyName)]
[assembly: AssemblyProduct(SharedVersion.ProductNameCalleRa)]
[assembly: AssemblyCopyright(SharedVersion.Copyright)]
[assembly: AssemblyTrademark(SharedVersion.TrademarkCalleRa)]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.
[assembly: ComVisible(false)]

// The library version follows the iris SDK (see LibVersion).
[assembly: AssemblyVersion(LibVersion.Version)]
[assembly: AssemblyFileVersion(LibVersion.Version)]
