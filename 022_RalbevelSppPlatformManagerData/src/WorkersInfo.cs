/*
 * Holds a worker's resource ID, resource name and server name, and converts them to and from a
 * three-element string array through IDataObject.
 */
using System;


namespace Ralbevel.Spp.PlatformManagerData
{
	[Serializable()]
    public class WorkersInfo: IDataObject
	{
        const int nNO_FIELDS = 3;
        
        public string ResourceId;
        
        public string ResourceName;
        
        public string ServerName;

        #region IDataObject Member Functions

        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        public object[] getFieldDataAsArray()
        {
            object[] data = new object[nNO_FIELDS];

            data[0] = ResourceId;
            data[1] = ResourceName;
            data[2] = ServerName;

            return (data);
        }

        /// <summary>
        /// Reads the same positions that getFieldDataAsArray writes, so one instance's array
        /// restores another. Each element must be a string or null, or the cast throws.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (string)data[0];
            ResourceName = (string)data[1];
            ServerName = (string)data[2];
        }

        #endregion

    }
}
