using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Launcher")]
[assembly: AssemblyDescription("IcePatch2 Launcher")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ObreTo, Inc.")]
[assembly: AssemblyProduct("Launcher")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		
[assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyInformationalVersion("1.0.2306.22312")]
[assembly: AssemblyFileVersion("1.0.2306.22312")]
