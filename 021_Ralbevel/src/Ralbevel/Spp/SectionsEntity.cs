/*
 * Wraps an array of SectionEntity items; the array stays null until Sections is assigned, since
 * the constructor sets nothing.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class SectionsEntity
    {
        public SectionsEntity()
        {
        }

        #region Properties
        
        private SectionEntity[] sections;
        public SectionEntity[] Sections
        {
            get { return sections; }
            set { sections = value; }
        }

        #endregion
    }

}
