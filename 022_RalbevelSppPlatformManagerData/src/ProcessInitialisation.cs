/*
 * Holds a VariableDisplayName list and two strings, Form and FormSections, as plain public fields.
 */
using System;
namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ProcessInitialisation.
	/// </summary>
	[Serializable]
	public class ProcessInitialisation
	{
		public VariableDisplayName[] InitVarList;
		public String FormSections;
		public String Form;
		public ProcessInitialisation()
		{

		}
	}
}
