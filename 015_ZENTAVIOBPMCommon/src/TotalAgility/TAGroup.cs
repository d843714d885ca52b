/*
 * Data holder for a group resource: its id, its display name and the resource ids of its members,
 * filled by TAResourcesBL.
 */
using Ralbevel.Spp;
using System.Xml.Serialization;

using System.Security.Cryptography;

using ZENTAVIO.BPM.Common.CUDB;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
   public class TAGroup
   {
      public string ResourceId { get; set; }
      public string FullName { get; set; }
      public string[] Members { get; set; }
   }

}
