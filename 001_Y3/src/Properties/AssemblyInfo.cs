using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Y3呼叫中心坐席")]
[assembly: AssemblyProduct("Y3呼叫中心坐席")]
// frmLogIn shows this version and sends it to the server as the client's current version.
[assembly: AssemblyVersion("3.0.0.0")]
[assembly: AssemblyFileVersion("3.0.0.0")]
// frmIE hands frmMain to its web page as the browser's scripting object, which must be visible to COM.
[assembly: ComVisible(true)]
[assembly: InternalsVisibleTo("BackEnd.Tests")]
