using System.Reflection;

[assembly: AssemblyVersion("3.3.0.0")]
