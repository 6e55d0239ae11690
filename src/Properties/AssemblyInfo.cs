using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Vehicle Manager")]
[assembly: AssemblyProduct("Vehicle Manager")]
[assembly: AssemblyCompany("TelreRo")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("VehicleManager.Tests")]
