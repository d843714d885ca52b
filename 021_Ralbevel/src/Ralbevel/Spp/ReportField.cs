/*
 * Describes one field available to a report: its identity, source table, data type, maximum
 * length, display name, lookup and field type, plus the control type and the list of items to show
 * for it. All members are plain properties over private fields. The constructor gives every string
 * an empty value and every number 0, while arrItemsToDisplay starts null.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace Ralbevel.Spp
{
    //This class is used to store details of a field that is used in Report that will be developed.
    [Serializable]
    public class ReportField
    {
        //Internal variables
        private string m_ID;
        private string m_Name;
        private string m_TableName;
        private int m_DataType;
        private int m_MaxLength;
        private string m_DisplayName;
        private string m_Lookup;
        private int m_FieldType;

        #region HS1

        private int m_ControlTypeToDisplay;
        private ReportFieldEntity[] m_arrItemsToDisplay;
        private string m_Source;
        #endregion

   
        #region HS1

        /// <summary>
        /// Starts null, so a field with no items to display has a null array, not an empty one.
        /// </summary>
        public ReportFieldEntity[] arrItemsToDisplay
        {
            get { return m_arrItemsToDisplay; }
            set { m_arrItemsToDisplay = value; }
        }
        
        /// <summary>
        /// Integer code for the kind of control; it starts at 0 and is not checked.
        /// </summary>
        public int ControlTypeToDisplay
        {
            get { return m_ControlTypeToDisplay; }
            set { m_ControlTypeToDisplay = value; }
        }
        #endregion

        public int MaxLength
        {
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }

        public int FieldType
        {
            get { return m_FieldType; }
            set { m_FieldType = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string TableName
        {
            get { return m_TableName; }
            set { m_TableName = value; }
        }

        /// <summary>
        /// DataType, FieldType and MaxLength are plain integers that start at 0, and the class does
        /// not check them against each other.
        /// </summary>
        public int DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }


        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = value; }
        }

        public string Lookup
        {
            get { return m_Lookup; }
            set { m_Lookup = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }

        //This is the constructor
        public ReportField()
        {
            // Every string starts empty, so on a new field only arrItemsToDisplay can be null.
            ID = "";
            Name = "";
            TableName = "";
            DataType = 0;
            DisplayName = "";
            Lookup = "";
            FieldType = 0;
            MaxLength = 0;
            #region HS1
            ControlTypeToDisplay = 0;
            arrItemsToDisplay = null;
            Source = "";
            #endregion
        }

        ~ReportField()
        {
        }
    }
}
