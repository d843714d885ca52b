using System;
using System.Collections.Generic;
using Ralbevel.Common;

namespace Ralbevel.Spp
{      
    /// <summary>
    /// Summary description for ChoiceDataSourceEntity.
    /// </summary>
    [Serializable]
    public class ChoiceDataSourceEntity
    {
        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ChoiceDataSourceEntity()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ChoiceDataSourceEntity(object Value)
        {
            // Only DisplayMember is set here, so ID and ValueMember stay null.
            this.displayMember = Value ;
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="choiceItem"></param>
        public ChoiceDataSourceEntity(ChoiceDataSourceEntity choiceItem)
        {
            this.id				= choiceItem.ID;
            this.displayMember	= choiceItem.DisplayMember;
            this.valueMember	= choiceItem.ValueMember;
            this.isInputPrompt  = choiceItem.IsInputPrompt;
        }

        public override string ToString()
        {
            // Throws when DisplayMember is null.
            return displayMember.ToString();
        }
        #endregion

        #region Properties
        public bool IsInputPrompt
        {
            get { return this.isInputPrompt; }
            set { this.isInputPrompt = value; }
        }

        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public object DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value; }
        }

        public object ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value; }
        }
        #endregion
		private string id;
		private object displayMember;
		private object valueMember;
		private bool isInputPrompt;

        #region Overriden Gets.
        /// <summary>
        /// Two items are equal when their ValueMember strings match or their IDs match. A string is
        /// equal to an item when it matches the item's ValueMember string. A null ValueMember or ID
        /// matches nothing.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ChoiceDataSourceEntity)
            {
                ChoiceDataSourceEntity other = (ChoiceDataSourceEntity)obj;
                return object.ReferenceEquals(other, this)
                    || (other.ValueMember != null && this.valueMember != null && other.ValueMember.ToString() == this.valueMember.ToString())
                    || (this.id != null && other.ID == this.id); // Conver to string for Person List
            }
            else if (obj is string)
            {
                return (this.valueMember != null && this.valueMember.ToString() == obj.ToString()); // Conver to string for Person List
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Items equal by ValueMember or by ID must share a hash code, and no one field is common to
        /// both, so every item has the same one.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        #endregion

    }
}
