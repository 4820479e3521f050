using System.Reflection;

[assembly: AssemblyTitle("FelicaPointManager")]
[assembly: AssemblyProduct("ケータイ e ポイント ２ ［機能限定版］")]
[assembly: AssemblyVersion("3.3.0.0")]
[assembly: AssemblyFileVersion("3.3.0.0")]
