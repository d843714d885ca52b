/*
 * Four serializable record types implement IDataObject by copying their public fields to and from
 * a positional object array. getNumberOfFields gives the array length, getFieldDataAsArray writes
 * the fields in declaration order, and setFieldDataFromArray reads the same positions back with
 * casts, so each pair of methods must keep the same index order. Callers must pass an array at
 * least as long as the field count, with each value boxed as its field's exact type.
 */
using System;

namespace Ralbevel.Spp.ResourceManagerData
{
    [Serializable]
    public class WorkingGroupMembersInfo2 : IDataObject
    {
        /// <summary>
        /// Sizes the outgoing array and is reported as the field count; adding a field means
        /// raising this and extending both array methods.
        /// </summary>
        private const int nNO_FIELDS = 6;
        public string ResourceId;
        public string ResourceName;
        public string ServerId;
        public string ServerName;
        public System.Int16 ManagerialLevel;
        public string EmailID;

        public WorkingGroupMembersInfo2()
        {
        }
        public int getNumberOfFields() { return nNO_FIELDS; }
        public object[] getFieldDataAsArray()
        {
            object[] obj = new object[nNO_FIELDS];

            obj[0] = ResourceId;
            obj[1] = ResourceName;
            obj[2] = ServerId;
            obj[3] = ServerName;
            // Boxed as Int16, so a reader must unbox it as short, not int.
            obj[4] = ManagerialLevel;
            obj[5] = EmailID;
            return obj;
        }
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (System.String)data[0];
            ResourceName = (System.String)data[1];
            ServerId = (System.String)data[2];
            // Only ServerName and ManagerialLevel are null-guarded here; a null leaves the current
            // value, so a new object keeps null and 0. Without the guard, a null at index 4 would
            // throw when unboxed, while string casts of null simply store null.
            if (data[3] != null)
                ServerName = (System.String)data[3];
            if (data[4] != null)
                ManagerialLevel = (System.Int16)data[4];
            EmailID = (System.String)data[5];
        }
    }

    [Serializable]
    public class ResourceInfo : IDataObject
    {
        private const int nNO_FIELDS = 3;
        public string ResourceId;
        public string ResourceName;
        public string EmailID;

        public ResourceInfo()
        {
        }
        public int getNumberOfFields() { return nNO_FIELDS; }
        public object[] getFieldDataAsArray()
        {
            object[] obj = new object[nNO_FIELDS];

            obj[0] = ResourceId;
            obj[1] = ResourceName;
            obj[2] = EmailID;
            return obj;
        }
        /// <summary>
        /// An array shorter than three throws IndexOutOfRangeException, and any entries past index
        /// 2 are ignored.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (System.String)data[0];
            ResourceName = (System.String)data[1];
            EmailID = (System.String)data[2];
        }
    }

    [Serializable]
    public class SupervisorSubordinateInfo2 : IDataObject
    {
        private const int nNO_FIELDS = 6;
        public string ResourceId;
        public string ResourceName;
        public string ServerId;
        public string ServerName;
        public System.Int16 ManagerialLevel;
        public string EmailID;

        public SupervisorSubordinateInfo2()
        {
        }
        public int getNumberOfFields() { return nNO_FIELDS; }
        public object[] getFieldDataAsArray()
        {
            object[] obj = new object[nNO_FIELDS];

            obj[0] = ResourceId;
            obj[1] = ResourceName;
            obj[2] = ServerId;
            obj[3] = ServerName;
            obj[4] = ManagerialLevel;
            obj[5] = EmailID;
            return obj;
        }
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (System.String)data[0];
            ResourceName = (System.String)data[1];
            ServerId = (System.String)data[2];
            // No null checks here, unlike WorkingGroupMembersInfo2: a null at index 4 throws
            // NullReferenceException when unboxed, and an int there throws InvalidCastException.
            ServerName = (System.String)data[3];
            ManagerialLevel = (System.Int16)data[4];
            EmailID = (System.String)data[5];
        }
    }

    [Serializable]
    public class ResourceInfoFromIdentifier : IDataObject
    {
        private const int nNO_FIELDS = 7;
        public string ResourceId;
        public string ResourceName;
        public string EmailID;
        public System.Int16 ResourceType;
        public string UserID;
        public string SupervisorID;
        public string SupName;

        public ResourceInfoFromIdentifier()
        {
        }
        public int getNumberOfFields() { return nNO_FIELDS; }
        public object[] getFieldDataAsArray()
        {
            object[] obj = new object[nNO_FIELDS];

            obj[0] = ResourceId;
            obj[1] = ResourceName;
            obj[2] = EmailID;
            // ResourceType sits at index 3, between the strings, so this layout differs from the
            // other classes even where field names match.
            obj[3] = ResourceType;
            obj[4] = UserID;
            obj[5] = SupervisorID;
            obj[6] = SupName;
            return obj;
        }
        public void setFieldDataFromArray(object[] data)
        {
            ResourceId = (System.String)data[0];
            ResourceName = (System.String)data[1];
            EmailID = (System.String)data[2];
            // data[3] must be a boxed Int16; null or another numeric type throws.
            ResourceType = (System.Int16)data[3];
            UserID = (System.String)data[4];
            SupervisorID = (System.String)data[5];
            SupName = (System.String)data[6];
        }
    }
}
