using System.Reflection;
[assembly: AssemblyCompany("brarilia")]
[assembly: AssemblyProduct("XMGL")]
[assembly: AssemblyCopyright("Copyright © brarilia 2008")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
