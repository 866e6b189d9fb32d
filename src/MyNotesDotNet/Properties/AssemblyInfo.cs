using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("MyNotesDotNet")]
[assembly: AssemblyProduct("MyNotesDotNet")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// The tests reach the internal controls (RtfTreeView, RtbExtended.printer).
[assembly: InternalsVisibleTo("MyNotesDotNet.Tests")]
