using System.Reflection;
using System.Web.UI;

[assembly: AssemblyTitle("ZENTAVIO.BPM.Common")]
[assembly: AssemblyVersion("1.0.0.0")]

// Client script of BaseMasterPage, embedded by the csproj and served through WebResource.axd.
[assembly: WebResource("ZENTAVIO.BPM.Common.TotalAgility.Web.TAForms.js", "text/javascript")]
