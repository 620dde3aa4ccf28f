using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("HeadOffice2_5")]
[assembly: AssemblyDescription("Back office for retail stores")]
[assembly: AssemblyProduct("HeadOffice2_5")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("2.5.0.0")]
[assembly: AssemblyFileVersion("2.5.0.0")]
[assembly: InternalsVisibleTo("HeadOffice2_5.Tests")]
