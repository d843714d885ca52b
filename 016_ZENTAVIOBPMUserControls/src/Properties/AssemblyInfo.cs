using System.Reflection;
using System.Web.UI;

[assembly: AssemblyTitle("ZENTAVIO.BPM.UserControls")]
[assembly: AssemblyVersion("1.0.0.0")]

// Scripts embedded into the assembly (see the csproj) and served through WebResource.axd.
[assembly: WebResource("ZENTAVIO.BPM.UserControls.js.ZENTAVIOUserSelector.js", "text/javascript")]
[assembly: WebResource("ZENTAVIO.BPM.UserControls.js.TextBoxWithWatermark.js", "text/javascript")]
[assembly: WebResource("ZENTAVIO.BPM.UserControls.js.jquery.js", "text/javascript")]
