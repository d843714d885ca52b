/*
 * Defines two serializable property bags: a name/value pair whose value is an untyped object, and
 * a document record with a file name, untyped content, an identifier and two location strings.
 * Each property reads or writes its own backing field directly, with no validation or conversion.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Entity List Item Attribute class.
    /// </summary>
    [Serializable]
    public class EntityListItemAttribute
    {
        private string m_Name;
        /// <summary>
        /// Typed as Object, so whoever reads Value must cast it to the type the writer stored.
        /// </summary>
        private Object m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityListItemAttribute()
        {
        }

        /// <summary>
        /// Destructor / Finalize method
        /// </summary>
        ~EntityListItemAttribute()
        { }

        /// <summary>
        /// Implement the dispose method
        /// </summary>
        public virtual void Dispose()
        {
            // Implementation not necessary for a C# class.
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public Object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    [Serializable]
    public class DocumentData
    {
        private string fileName;
        /// <summary>
        /// Typed as object, so the caller decides how the content is represented; nothing here
        /// checks it.
        /// </summary>
        private object fileContent;
        private string docGUID;
        private string targetLocation;
        private string sppSiteLocation;

        /// <summary>
        /// Returns TargetLocation, so a record whose target location was never set prints as null
        /// rather than as its file name.
        /// </summary>
        public override string ToString()
        {
            return TargetLocation;
        }
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        public object FileContent
        {
            get { return fileContent; }
            set { fileContent = value; }
        }
        /// <summary>
        /// Backed by docGUID; the property and field names differ.
        /// </summary>
        public string DocumentGUID
        {
            get { return docGUID; }
            set { docGUID = value; }
        }
        public string TargetLocation
        {
            get { return targetLocation; }
            set { targetLocation = value; }
        }
        public string SPPSiteLocation
        {
            get { return sppSiteLocation; }
            set { sppSiteLocation = value; }
        }
    }
}
