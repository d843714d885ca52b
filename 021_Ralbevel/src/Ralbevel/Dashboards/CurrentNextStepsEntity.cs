/*
 * Holds dashboard layout and filter data types marked for data-contract serialization, plus a
 * generic helper that turns such objects into an XML string and back. SaveToXML and LoadFromXML
 * each build a DataContractSerializer for the type argument, so a string saved as one type must be
 * loaded as that type or one with a matching contract. Only members tagged DataMember take part in
 * that round trip. LayoutControl and LayoutTemplateRefEntity give each new instance an id from
 * Utils.GenerateGuid in their constructors.
 */
using System;
using System.Text;

namespace Ralbevel.Dashboards
{
    public class XMLSerializer
    {
        public static string SaveToXML<T>(T obj)
        {
            // The 4 KB starting capacity only sizes the first buffer, and the stream grows for
            // larger graphs. The bytes are decoded as UTF-8, the same encoding LoadFromXML uses to
            // read them back.
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(1024 * 4))
            {
                System.Runtime.Serialization.DataContractSerializer ser = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                ser.WriteObject(memoryStream, obj);
                return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }

        public static T LoadFromXML<T>(string xmlString)
        {
            // The string is encoded back to UTF-8 bytes, the reverse of SaveToXML. ReadObject
            // throws if the XML does not match the contract of T.
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString)))
            {
                System.Runtime.Serialization.DataContractSerializer ser = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                return (T)ser.ReadObject(memoryStream);
            }
        }

    }


    #region DashBoardAddEditEntity

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class LayoutControl
    {
        public LayoutControl()
        {
            LayoutRect = new LayoutRect();

           DashboardControlId = Utils.GenerateGuid();
        }
        /// <summary>
        /// LayoutRect has no DataMember tag, so it is left out of the XML. DataContractSerializer
        /// does not run this constructor when reading, so a loaded LayoutControl keeps its stored
        /// DashboardControlId but has no LayoutRect.
        /// </summary>
        public LayoutRect LayoutRect { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DashboardControlId { get; set; }

        
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class LayoutTemplateRefEntity
    {
        public LayoutTemplateRefEntity()
        {
            Id = Utils.GenerateGuid();
        }
        [System.Runtime.Serialization.DataMember]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }


        public override string ToString()
        {
            return Name;
        }


        public virtual void Dispose()
        {
        }

        [System.Runtime.Serialization.DataMember]
        public bool isLayoutChanged { get; set; }


    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DateTime))]
    public class FilterConfig
    {
        [System.Runtime.Serialization.DataMember]
        public Int16 FieldId { get; set; }

        /// <summary>
        /// Typed object so that one filter can carry values of different types; the class lists
        /// DateTime as a known type for it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public object Value { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }
    }

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class DashboardTableDataColumn
    {
        [System.Runtime.Serialization.DataMember]
        public short StandardField { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string MetaDataField { get; set; }

        [System.Runtime.Serialization.DataMember]
        public short MetaDataFieldType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string MetaDataFieldName { get; set; }
    }

    #endregion
}
