/*
 * Pairs a resource ID with a server ID and moves them through IDataObject as an object array.
 * getFieldDataAsArray returns ResourceId then ServerId, and setFieldDataFromArray reads them back
 * in that order.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for RemoteResource.
    /// </summary>
    [Serializable]
    public class RemoteResource : IDataObject
    {
        /// <summary>
        /// Must match the two elements that getFieldDataAsArray packs.
        /// </summary>
        const int nNO_FIELDS = 2;
        public string ResourceId;
        public string ServerId;

        public RemoteResource()
        {
        }
        public RemoteResource(string resourceId, string serverId)
        {
            ResourceId = resourceId;
            ServerId = serverId;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { ResourceId, ServerId };
            return arr;
        }

        /// <summary>
        /// Expects at least two elements, each a string or null, or the cast throws.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (string)data[0];
            ServerId = (string)data[1];
        }

        #endregion
    }
}
