/*
 * Serializable triple of a class name, a level number and a member name, each stored exactly as
 * given with no validation.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ClassLevelDetail
    {
        string className;

        /// <summary>
        /// Plain int, zero by default and not range-checked, so any integer, including a negative
        /// one, is kept.
        /// </summary>
        int level;

        string memberName;

        public string ClassName
        {
            get
            {
                return this.className;
            }
            set
            {
                this.className = value;
            }
        }

        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }

        public string MemberName
        {
            get
            {
                return this.memberName;
            }
            set
            {
                this.memberName = value;
            }
        }
    }
}
