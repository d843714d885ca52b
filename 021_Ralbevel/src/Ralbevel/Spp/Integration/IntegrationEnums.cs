using System;

namespace Ralbevel.Spp.Integration
{
    /// <summary>
    /// This file contains all enumerations required for the SPPIntegration solution.
    /// </summary>
    [Serializable]
    public class IntegrationEnums
    {
        #region Instances
        /// <summary>
        /// Container for the nested enums; the constructor creates an empty instance and does
        /// nothing else. In EventCategoryTypes the values are neither contiguous nor in declaration
        /// order. ImportSpreadsheet is 4, next to the 0 to 3 group, while the rest run from 100
        /// upward into the 10000s. CustomLists (3) and CustomList (100) are different members with
        /// different values. SPFieldType runs 0 to 31 in declaration order with MaxItems last.
        /// SPPActionTypes runs 0 to 6.
        /// </summary>
        public IntegrationEnums()
        { }
        #endregion

        #region Enums
        /// <summary>
        /// Every member carries an explicit value from 0 to 7 in order, so a new member needs 8 or
        /// above to leave existing numbers unchanged. Casting any int to one of these enums
        /// succeeds even for an undefined value, and Enum.IsDefined tells the two apart.
        /// </summary>
        public enum DataMappingTypes
        {
            VariableMapping = 0,
            DataMapping =1,
            StateMapping = 2,
            JobMapping = 3,
            EventMapping= 4,
            SourceMapping = 5,
            CaseRefMapping = 6,
            CaseIDMapping = 7
        }
        /// <summary>
        /// These are the Semi-static Event categories available as SharePoint List/Library Templates.
        /// </summary>
        public enum EventCategoryTypes
        {
            /// <summary>
            /// Value: 0
            /// </summary>
            Libraries = 0,

            /// <summary>
            /// Value: 1
            /// </summary>
            Communications = 1,

            /// <summary>
            /// value: 2
            /// </summary>
            Tracking = 2,

            /// <summary>
            /// value: 3
            /// </summary>
            CustomLists = 3,

            /// <summary>
            /// value: 101
            /// </summary>
            DocumentLibraries = 101,

            /// <summary>
            /// value: 115
            /// </summary>
            FormLibraries = 115,

            /// <summary>
            /// value: 119
            /// </summary>
            WikiPageLibraries = 119,

            /// <summary>
            /// value: 109
            /// </summary>
            PictureLibraries = 109,

            /// <summary>
            /// value: 104
            /// </summary>
            Announcements = 104,

            /// <summary>
            /// value: 105
            /// </summary>
            Contacts = 105,

            /// <summary>
            /// value: 108
            /// </summary>
            DiscussionBoard = 108,

            /// <summary>
            /// value: 103
            /// </summary>
            Links = 103,

            /// <summary>
            /// value: 106
            /// </summary>
            Calendar = 106,

            /// <summary>
            /// value: 107
            /// </summary>
            Tasks = 107,

            /// <summary>
            /// value: 150
            /// </summary>
            ProjectTasks = 150,

            /// <summary>
            /// value: 1100
            /// </summary>
            IssueTracking = 1100,

            /// <summary>
            /// value: 102
            /// </summary>
            Survey = 102,

            /// <summary>
            /// value: 1200
            /// </summary>
            AdministratorTasks = 1200,

            /// <summary>
            /// value: 1210
            /// </summary>
            DistributionGroups = 1210,

            /// <summary>
            /// value: 100
            /// </summary>
            CustomList = 100,

            /// <summary>
            /// value: 120
            /// </summary>
            CustomListInDatasheetView = 120,

            /// <summary>
            /// value: 4
            /// </summary>
            ImportSpreadsheet = 4,

            /// <summary>
            /// value: 10001
            /// </summary>
            FilePlan = 10001,

            /// <summary>
            /// value: 10002
            /// </summary>
            Folder = 10002,

            /// <summary>
            /// value: 10003
            /// </summary>
            Document = 10003
        }

        /// <summary>
        /// SharePoint List Field Types (useful for SPP Service Variable creation)
        /// </summary>
        public enum SPFieldType
        {
            /// <summary>
            /// value: 0
            /// </summary>
            Invalid = 0,

            /// <summary>
            /// value: 1
            /// </summary>
            Integer = 1,

            /// <summary>
            /// value: 2
            /// </summary>
            String = 2,

            /// <summary>
            /// value: 3
            /// </summary>
            Note = 3,

            /// <summary>
            /// value: 4
            /// </summary>
            Date = 4,

            /// <summary>
            /// value: 5
            /// </summary>
            Counter = 5,

            /// <summary>
            /// value: 6
            /// </summary>
            Choice = 6,

            /// <summary>
            /// value: 7
            /// </summary>
            Lookup = 7,

            /// <summary>
            /// value: 8
            /// </summary>
            Bool = 8,

            /// <summary>
            /// value: 9
            /// </summary>
            Number = 9,

            /// <summary>
            /// value: 10
            /// </summary>
            Currency = 10,

            /// <summary>
            /// value: 11
            /// </summary>
            URL = 11,

            /// <summary>
            /// value: 12
            /// </summary>
            Computed = 12,

            /// <summary>
            /// value: 13
            /// </summary>
            Threading = 13,

            /// <summary>
            /// value: 14
            /// </summary>
            Byte = 14,

            /// <summary>
            /// value: 15
            /// </summary>
            MultiChoice = 15,

            /// <summary>
            /// value: 16
            /// </summary>
            GridChoice = 16,

            /// <summary>
            /// value: 17
            /// </summary>
            Calculated = 17,

            /// <summary>
            /// value: 18
            /// </summary>
            File = 18,

            /// <summary>
            /// value: 19
            /// </summary>
            Attachments = 19,

            /// <summary>
            /// value: 20
            /// </summary>
            User = 20,

            /// <summary>
            /// value: 21
            /// </summary>
            Recurrence = 21,

            /// <summary>
            /// value: 22
            /// </summary>
            CrossProjectLink = 22,

            /// <summary>
            /// value: 23
            /// </summary>
            ModStat = 23,

            /// <summary>
            /// value: 24
            /// </summary>
            Error = 24,

            /// <summary>
            /// value: 25
            /// </summary>
            ContentTypeId = 25,

            /// <summary>
            /// value: 26
            /// </summary>
            PageSeparator = 26,

            /// <summary>
            /// value: 27
            /// </summary>
            ThreadIndex = 27,

            /// <summary>
            /// value: 28
            /// </summary>
            WorkflowStatus = 28,

            /// <summary>
            /// value: 29
            /// </summary>
            AllDayEvent = 29,

            /// <summary>
            /// value: 30
            /// </summary>
            WorkflowEventType = 30,

            /// <summary>
            /// value: 31
            /// </summary>
            MaxItems = 31
        }

        /// <summary>
        /// These are the action types supported within a Notification.
        /// </summary>
        public enum SPPActionTypes
        {
            /// <summary>
            /// value: 0
            /// </summary>
            CreateNewJob = 0,

            /// <summary>
            /// value: 1
            /// </summary>
            RaiseEvent =1,

            /// <summary>
            /// value: 2
            /// </summary>
            ChangeState = 2,

            /// <summary>
            /// value: 3
            /// </summary>
            UpdateVariable = 3,

            /// <summary>
            /// value: 4
            /// </summary>
            LocateAndPerformAction = 4,

            /// <summary>
            /// value: 5
            /// </summary>
            CreateNewCase = 5,

            /// <summary>
            /// value: 6
            /// </summary>
            CreateJobInCase = 6
        }
        #endregion
    }
}
