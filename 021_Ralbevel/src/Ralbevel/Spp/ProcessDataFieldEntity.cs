/*
 * Pairs one DataFieldEntity with an array of them. The XmlInclude attribute lets XmlSerializer
 * accept jagged object arrays where an object-typed value appears.
 */
using System;

namespace Ralbevel.Spp
{
  /// <summary>
  /// Summary description for ProcessDataFieldEntity.
  /// </summary>
  [Serializable()]
  [System.Xml.Serialization.XmlInclude(typeof(System.Object[][]))]
	public class ProcessDataFieldEntity
	{
    private DataFieldEntity processField;
		private DataFieldEntity[] processFieldsList;

    public DataFieldEntity Field
    {
      get { return processField; }
      set { processField = value; }
    }

    /// <summary>
    /// Returns the stored array itself, which stays null until set.
    /// </summary>
    public DataFieldEntity[] List
    {
      get { return processFieldsList; }
      set { processFieldsList = value; }
    }
	}
}
