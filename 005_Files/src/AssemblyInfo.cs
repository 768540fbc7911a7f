using System.Reflection;
using System.Runtime.CompilerServices;
using Altaro.LmeCl.Core.Utils.Versionning;

// read by the client context (PaneLayout)
[assembly: AssemblyFileVersion("1.3.1.0")]
[assembly: AssemblyClientLibraryVersion("1.8")]
[assembly: InternalsVisibleTo("Altaro.LmeCl.Metro")]
[assembly: InternalsVisibleTo("Torvevik.Tests")]
