using System.Reflection;

[assembly: AssemblyTitle("成本核算系统")]
[assembly: AssemblyProduct("成本核算系统")]
[assembly: AssemblyVersion("1.0.0.0")]
