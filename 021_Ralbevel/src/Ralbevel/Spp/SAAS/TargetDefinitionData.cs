/*
 * Carries one target definition as public fields: identifiers, name and description, Int16
 * frequency and function codes, a SQL string, a condition with an object value, extra filter
 * criteria and last-modified details.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
	#region Entities...
	#region class TargetDefinitionData
	/// <summary>
	/// Summary description for TargetDefinitionData.
	/// </summary>
	[Serializable()]
    public class TargetDefinitionData
	{
		#region Members...

        public string Id;
        public string EventId;
        public string Name;
        public string Description;
        public Int16 Frequency;
        public string CategoryId;
        public string GeneratedSql;
        public string FieldId;
        public Int16 Function;
        public string TargetCondition;
        public object TargetValue;
        /// <summary>
        /// No constructor sets this, so it is null, not an empty array, until assigned.
        /// </summary>
        public TargetDefinitionDataCriteria[] AdditionalFilterCriteria;
        public DateTime LastModifiedDate;
        public string LastModifiedBy;

	    #endregion 	
	}

	#endregion

    #endregion
}
