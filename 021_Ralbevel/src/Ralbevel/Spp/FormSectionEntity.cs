/*
 * Serializable data holder for one form section: two string identifiers, a form object type,
 * several independent read-only and display flags, and a SectionResources reference. Each property
 * reads or writes its backing field directly with no checks, so the flags can be combined in any
 * way. Until they are set, the strings and resources are null, the flags are false and the type
 * holds the enum's zero value.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class FormSectionEntity
    {
        private string id;
        private string sectionId;
        private bool isReadOnly;
        private bool isExpanded;
        private Enumerations.eFormObjectType formObjectType;
        private bool isReadOnlyInstance;
        private bool isReadOnlyFields;
        private bool isSectionVisible;

        /// <summary>
        /// The getter returns this same reference, so changes made to the returned object show up
        /// in this entity.
        /// </summary>
        private SectionResources sectionResources;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string SectionID
        {
            get { return sectionId; }
            set { sectionId = value; }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { isExpanded = value; }
        }

        public Enumerations.eFormObjectType FormObjectType
        {
            get { return formObjectType; }
            set { formObjectType = value; }
        }

        public bool IsReadOnlyInstance
        {
            get { return isReadOnlyInstance; }
            set { isReadOnlyInstance = value; }
        }

        public bool IsReadOnlyFields
        {
            get { return isReadOnlyFields; }
            set { isReadOnlyFields = value; }
        }

        public SectionResources SectionResources
        {
            get { return sectionResources; }
            set { sectionResources = value; }
        }


        public bool IsSectionVisible
        {
            get { return isSectionVisible; }
            set { isSectionVisible = value; }
        }

    }
}
