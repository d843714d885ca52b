/*
 * Holds a resource name and its skill levels, kept in an ArrayList that the SkillLevels array
 * property converts to and from.
 */
using System;
using System.Data.OleDb;
using System.Timers;
using Ralbevel.Common;
using System.Collections;
using System.Xml.Serialization;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class Resource
    {
        #region Properties

        private System.Collections.ArrayList skillLevelList;
        private ProcessSkillLevel[] skillLevels;
        private System.String resourceName;

        public System.String Name
        {
            get
            {
                return resourceName;
            }
            set
            {
                this.resourceName = value;
            }
        }


        public System.Collections.ArrayList SkillLevelList
        {
            get
            {
                return this.skillLevelList;
            }
            set
            {
                this.skillLevelList = value;
            }
        }

        public ProcessSkillLevel[] SkillLevels
        {
            get
            {
                // Builds a new typed array on each read, so changing the returned array does not
                // change the list. Reading throws NullReferenceException while the list is null,
                // as on a new Resource.
                return (ProcessSkillLevel[])(this.skillLevelList.ToArray(typeof(ProcessSkillLevel)));
            }
            set
            {
                this.skillLevels = value;
                // Copies the given array into a new list; a null array makes the ArrayList
                // constructor throw ArgumentNullException.
                this.skillLevelList = new ArrayList(value);
            }
        }

        #endregion
    }
}
