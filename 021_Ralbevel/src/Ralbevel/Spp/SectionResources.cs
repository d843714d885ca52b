using System;
using System.Xml.Serialization;
namespace Ralbevel.Spp
{
   /// <summary>
   /// A resource, or a group of resources when IsGroupId is true. A group holds its members in
   /// ResourceList, which can nest further groups.
   /// </summary>
   [Serializable]
    [XmlInclude(typeof(object[][]))]
   public class SectionResources
    {
       private string resourceId;
       private bool isGroupId;
       private SectionResources[] resourceList;
        /// <summary>
       /// Resource id
        /// </summary>
       public string ResourceId
       {
           get { return resourceId; }
           set { resourceId = value; }
       }
       /// <summary>
       /// Gets or sets if the given resource id is a group identifier
       /// </summary>
       public bool IsGroupId
       {
           get { return isGroupId; }
           set { isGroupId = value; }
       }
       /// <summary>
       /// Gets the list of resources in a group.
       /// </summary>
       public SectionResources[] ResourceList
       {
           get { return resourceList; }
           set { resourceList = value; }
       }
    }
}
