/*
 * Serializable description of a section: ID, name, header flag, columns, resources and a
 * visibility flag. Every property reads and writes its field unchanged. With no constructor, the
 * strings and references start null and both flags start false, so IsSectionVisible is false until
 * set.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SectionEntity.
    /// </summary>
    [Serializable]
    public class SectionEntity 
    {
       
        private string id;
        private string name;
        private bool hasHeader;
        private SectionColumnEntity[] columns;
        private SectionResources sectionResources;
        private bool isSectionVisible;

        public string ID
        {
            get{return id;}
            set{id = value;}
        }
 
        public string Name
        {
            get{return name;}
            set{name = value;}
        }

        public bool HasHeader
        {
            get{return hasHeader;}
            set{hasHeader = value;}
        }

        public SectionColumnEntity[] Columns
        {
            get{return columns;}
            set{columns = value;}
        }

        public SectionResources SectionResources
        {
            get { return sectionResources; }
            set { sectionResources = value; }
        }

        //Added for Visibility
        public bool IsSectionVisible
        {
            get { return isSectionVisible; }
            set { isSectionVisible = value; }
        }
    }
}
