using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// This file contains all enumerations required for the SPP solution.
    /// </summary>
    public class Enumerations
    {
        /// <summary>
        /// Values are implicit (Entity 0, Collection 1), so reordering the members changes their
        /// numbers.
        /// </summary>
        public enum eEntityRelationshipType
        {
            Entity,
            Collection,
        }

        /// <summary>
        /// Values come from position (FormSection 0, SPPEntity 1), so reordering changes them.
        /// </summary>
        public enum eFormObjectType
        {

            FormSection, 
            SPPEntity
        }

        /// <summary>
        /// Represents a Metric Calculation Types.
        /// </summary>
        public enum eFrequency
        {
            /// <summary>
            /// Values are explicit and not in declaration order. Hourly is listed first but is 5,
            /// so compare by value, not by position.
            /// </summary>
            Hourly = 5,
            Daily = 0,
            Weekly = 1,
            Monthly = 2,
            Quarterly = 3,
            Annually = 4,
        }

        /// <summary>
        /// Represents a BAM Metric calculation functions.
        /// </summary>
        public enum eFunction
        {
            /// <summary>
            /// NotUsed is a real member with value 4, so a range check over 0 to 4 accepts it.
            /// </summary>
            SUM = 0,
            COUNT = 1,
            MAX = 2,
            MIN = 3,
            NotUsed = 4,
        }

        /// <summary>
        /// There are 3 types of message flow in currently in StaffWare:
        /// </summary>
        public enum eMessageFlowDirection
        {
            /// <summary>
            /// Direction of flow is from left to right and vice versa
            /// </summary>
            Horizontal,

            /// <summary>
            /// Direction of flow is from top to bottom
            /// </summary>
            Vertical,
            /// <summary>
            /// Centre takes the implicit value 2, after Vertical.
            /// </summary>
            Centre,
        }
        
        /// <summary>
        /// Display text comes from the Description attributes. Numbers are explicit from 0 to 12,
        /// so a new member needs a new number rather than relying on position.
        /// </summary>
        public enum eProcessDataType
        {
            /// <summary>
            /// This process variable type allows capturing of text data which can be of 
            /// upto 255 in length.  This can be used in text boxes in StaffWare forms,
            /// </summary>
            [System.ComponentModel.Description("Single line of text")]
            SingleLineOfText = 0,

            /// <summary>
            /// This process variable type allows capturing of text data without any limit 
            /// on the size of data. This can be used in multi line text box control in StaffWare forms.
            /// </summary>
            [System.ComponentModel.Description("Multiple lines of text")]
            MultipleLinesOfText = 1,

            /// <summary>
            /// This process variable type allows capturing of numbers (value with or without decimals)  
            /// value. This can be used text box to restrict user to enter 
            /// non numeric values in StaffWare forms
            /// </summary>
            [System.ComponentModel.Description("Number (1, 1.0, 100)")]
            Number = 2,
            /// <summary>
            /// This process variable type allows capturing of Date Time value.
            /// </summary>
            [System.ComponentModel.Description("Date and Time")]
            DateTime = 3,

            /// <summary>
            /// This process variable type allows capturing of Yes or No value.
            /// This can be used in Check box control in StaffWare forms.
            /// </summary>
            [System.ComponentModel.Description("Yes,No(Checkbox)")]
            YesNo = 4,

            /// <summary>
            /// This process variable type allows capturing of Choice list value.
            /// This can be used in Drop down list / List box control in StaffWare forms.
            /// </summary>
            [System.ComponentModel.Description("Choice(Menu to choose from)")]
            Choice = 5,

            /// <summary>
            /// This process variable type allow to capture of one value from the Lookup 
            /// provided. Values in lookup list can be extended and can have multiple columns.
            /// </summary>
            [System.ComponentModel.Description("Static Data List")]
            Lookups = 6,

            /// <summary>
            /// This process variable type allows capturing of list of text values which can 
            /// be of more than one and can be added on the fly and cannot be extended to 
            /// multiple columns. This can be used in List Box control in StaffWare forms.
            /// </summary>
            [System.ComponentModel.Description("List of texts")]
            List = 7,

            /// <summary>
            /// This process variable type allows capturing of Document or attachements. 
            /// Attachements can be of more than one type.
            /// </summary>
            [System.ComponentModel.Description("Document")]
            Document = 8,

            [System.ComponentModel.Description("Entity field")]
            Entity = 9,

            [System.ComponentModel.Description("Entity List")]
            EntityList = 10,
            [System.ComponentModel.Description("Static text block")]
            Label = 11,

            [System.ComponentModel.Description("Currency")]
            Currency = 12,
        }
    }   
}
