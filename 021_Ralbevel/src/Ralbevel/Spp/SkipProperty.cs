using System;

namespace Ralbevel.Spp
{
	// <summary>
	// Summary description for SkipProperyAttribute.
	// </summary>
	public class SkipProperty : Attribute
	{
		/// <summary>
		/// This marker attribute has no data and no AttributeUsage. Any code that skips properties
		/// must check for it by its type.
		/// </summary>
		public SkipProperty()
		{}
	}
}
