using System.Reflection;

[assembly: AssemblyTitle("Elevens Patience")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("AlvaTia")]
[assembly: AssemblyProduct("Elevens Patience")]
[assembly: AssemblyCopyright("Copyright (C) 2002, AlvaTia")]

// frmAbout shows all four parts, and Variables.GetUserRegPath drops the last one from the
// registry path.
[assembly: AssemblyVersion("1.0.0.0")]
