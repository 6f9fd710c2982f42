using System.Reflection;

[assembly: AssemblyTitle("Mars")]
[assembly: AssemblyVersion("2.2.5.0")]
