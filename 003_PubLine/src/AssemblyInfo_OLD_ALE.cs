using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("PubLine")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Albenix Solutions")]
[assembly: AssemblyProduct("PubLine")]
[assembly: AssemblyCopyright("Copyright ©  2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("1.0.4.9215")]
[assembly: AssemblyFileVersion("1.0.4.9215")]
