using System;

namespace Ralbevel.Spp.SAAS
{
    /// <summary>
    /// Summary description for AlertDefinitionData.
    /// Much like EventHandlerEntity
    /// </summary>
    /// 
    [Serializable]
    public class AlertDefinitionData
    {
        /// <summary>
        /// The unique id of the alert definition
        /// </summary>
        public string Id;
        /// <summary>
        /// The id of the event
        /// </summary>
        public string EventId;
        /// <summary>
        /// The name of the alert
        /// </summary>
        public string Name;
        /// <summary>
        /// Alert description
        /// </summary>
        public string Description;
        /// <summary>
        /// The fequency to check the condition for alert
        /// </summary>
        public Int16 Frequency;
        /// <summary>
        /// The category id for alert (alerts category where the alert resides)
        /// </summary>
        public string CategoryId;
        /// <summary>
        /// The SQL generated when the so far configuration was done
        /// </summary>
        public string GeneratedSql;
        /// <summary>
        /// The field id of the Process
        /// </summary>
        public string FieldId;
        /// <summary>
        /// Type of the function for the field. This is enum of eFunction
        /// </summary>
        public Int16 Function;
        /// <summary>
        /// The alert condition. This is enum of eOperators
        /// </summary>
        public string AlertCondition;
        /// <summary>
        /// The alert value
        /// </summary>
        public object AlertValue;
        /// <summary>
        /// Additional filter criteria for further filtering the Data Fields of the process
        /// </summary>
        public AlertDefinitionDataCriteria[] AdditionalFilterCriteria;
        /// <summary>
        /// The date and time of last modification
        /// </summary>
        public DateTime LastModifiedDate;
        /// <summary>
        /// The user id of last modification
        /// </summary>
        public string LastModifiedBy;
        /// <summary>
        /// The user name of last modification
        /// </summary>
        public string LastModifiedById;
        /// <summary>
        /// Whether to create a new job
        /// </summary>
        public bool CreateNewJob;
        #region Unused
        public string ProcessCategoryId;
        public string ProcessId;
        #endregion
    }
}
