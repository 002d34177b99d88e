using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SpeechTimer")]
[assembly: AssemblyProduct("Speech Timer")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.137.0.0")]
[assembly: AssemblyFileVersion("1.137.0.0")]
