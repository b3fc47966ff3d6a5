using System.Reflection;

[assembly: AssemblyVersion("1.9.9.0")]
