/*
 * Holds resource data in plain public-field types that are passed around whole or, for the types
 * that implement IDataObject, flattened into object arrays. The abstract bases hold the fields
 * shared by worker, non-human and group resources. The group types keep their members as arrays of
 * the smaller row types. Each IDataObject type reports a fixed slot count, copies its fields into
 * a new array in a set order, and rebuilds itself by unboxing each slot of an incoming array to
 * the field's exact type. The slot order and boxed types of a row are therefore the contract
 * between whoever builds the array and these methods. Some setters also derive day, hour, minute
 * and second parts from totals in the row, and no state is shared between instances.
 */
using System;

namespace Ralbevel.Spp.ResourceManagerData
{
	/// <summary>
	/// Abstract holder of the fields that the worker, non-human and group resource infos share.
	/// SerializableAttribute is not inherited, so every derived class below repeats it to stay
	/// serializable.
	/// </summary>
	[Serializable]
	public abstract class BaseResourceInfo
	{
		public string ResourceName;
		/// <summary>
		/// Nothing in this type checks that SkillLevelMin is at most SkillLevelMax or that any of
		/// these shorts lies in a range. Values are kept exactly as assigned.
		/// </summary>
		public short SecurityLevel;
		public short SkillLevelMin;
		public short SkillLevelMax;
		public short PeriodType;
		public double FixedRate;
		public double VarRate;
	}

	/// <summary>
	/// Adds the fields that only group-style resources carry. GroupResource, GroupResource2,
	/// GroupResource3 and ServerGroupResource derive from it and differ mainly in the element type
	/// of their AssociatedResources array.
	/// </summary>
	[Serializable]
	public abstract class BaseGroupResourceInfo : BaseResourceInfo
	{
		public string NtId;
		public short GroupType;
		public string ServerName;
        public string EmailAddress;
	}
    
	/// <summary>
	/// Concrete worker record derived straight from BaseResourceInfo, so it declares its own NtId
	/// and EmailAddress rather than getting them from the group base. It is itself the base of
	/// WorkerResourceInfo1 and WorkerResourceInfo2.
	/// </summary>
	[Serializable]
	public class WorkerResourceInfo : BaseResourceInfo
	{
		public string SupervisorId;		
		public string SupervisorName;
		public short ManagerialLevel;
		public string NtId;
		public string ServerId;
		public bool HasPassword;
        public string EmailAddress;
        public string CategoryId;
        public string WorkingCategory;
	}

	/// <summary>
	/// Adds WorkingGroup to the worker record. WorkerResourceInfo2 declares a separate WorkingGroup
	/// field of its own, so the two types are siblings and neither can be cast to the other.
	/// </summary>
	[Serializable]
	public class WorkerResourceInfo1 : WorkerResourceInfo
	{
		public string WorkingGroup;
	}

    [Serializable]
    public class WorkerResourceInfo2 : WorkerResourceInfo
    {
        public string WorkingGroup;
        public DateTime LastUpdatedDateTime;
        public string   LastUpdatedResourceID;
    }

    /// <summary>
    /// StartDate and EndDate are nullable, so null can mean no date is held. LastUpdatedDateTime in
    /// the base is a plain DateTime and reads as DateTime.MinValue until set.
    /// </summary>
    [Serializable]
    public class WorkerResourceInfo3 : WorkerResourceInfo2
    {
        public DateTime? StartDate;
        public DateTime? EndDate;
    }

	/// <summary>
	/// Non-human resource record; it carries a server name and category but none of the worker's
	/// supervisor or login fields.
	/// </summary>
	[Serializable]
	public class NonHumanResourceInfo : BaseResourceInfo
	{
		public string ServerName;
        public string CategoryId;
	}
    	
	/// <summary>
	/// Group whose members are Resource rows, each holding only an id and a name.
	/// </summary>
	[Serializable]
	public class GroupResource : BaseGroupResourceInfo
	{
		public Resource[] AssociatedResources;
		public string CategoryId;
		public string SupervisorId;
		public string SupervisorName;
	}

    /// <summary>
    /// Same as GroupResource except that members are Resource2 rows, which also carry a
    /// ResourceType for each member.
    /// </summary>
    [Serializable]
    public class GroupResource2 : BaseGroupResourceInfo
    {
        public Resource2[] AssociatedResources;
        public string CategoryId;
        public string SupervisorId;
        public string SupervisorName;
    }    

    /// <summary>
    /// GroupResource2 plus a last-update time and the id of the resource that made that update.
    /// </summary>
    [Serializable]
    public class GroupResource3 : BaseGroupResourceInfo
    {
        public Resource2[] AssociatedResources;
        public string CategoryId;
        public string SupervisorId;
        public string SupervisorName;
        public DateTime LastUpdatedDateTime;
        public string   LastUpdatedResourceID;
    }	

	/// <summary>
	/// Group whose members are ServerResource rows, so each member also carries its server name.
	/// </summary>
	[Serializable]
	public class ServerGroupResource  : BaseGroupResourceInfo
	{
        public ServerResource[] AssociatedResources;
	}
    
	/// <summary>
	/// Pair of integer durations with no conversion logic. The unit is whatever the code that fills
	/// it uses.
	/// </summary>
	[Serializable]
	public class ResourcePerformanceValues
	{
		public int TargetDuration;
		public int ActualDuration;		
	}

    /// <summary>
    /// First of the array-mapped row types. getNumberOfFields, getFieldDataAsArray and
    /// setFieldDataFromArray must agree on slot count and slot order, because a row produced by one
    /// side is read back purely by index.
    /// </summary>
    [Serializable]
    public class ServerResource : IDataObject
    {
        /// <summary>
        /// Must equal both the length of the array built below and one more than the highest slot
        /// index used. Adding a field means changing this constant and both mapping methods
        /// together.
        /// </summary>
        private const int nNO_FIELDS = 3;

        public string       ResourceId;
        public string	    ResourceName;
        public string       ServerName;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Builds a new array on each call, so callers may change the result without touching this
        /// object. Slot 0 is ResourceId, 1 ResourceName and 2 ServerName.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ServerName;

            return myData;
        }

        /// <summary>
        /// Reads slots 0 to 2 by position only. A null slot gives a null string. A non-string value
        /// throws InvalidCastException, and an array shorter than three throws
        /// IndexOutOfRangeException before the remaining fields are set.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ServerName = (string)data[2];            
        }
    }

    /// <summary>
    /// Smallest row type: id and name only, used as the member element of GroupResource.
    /// </summary>
    [Serializable]
    public class Resource : IDataObject
    {
        /// <summary>
        /// Two slots, 0 for ResourceId and 1 for ResourceName, in both mapping methods.
        /// </summary>
        private const int nNO_FIELDS = 2;

        public string       ResourceId;
        public string	    ResourceName;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId = (string)data[0];
            this.ResourceName = (string)data[1];
        }
    }

    /// <summary>
    /// Resource with a ResourceType added in slot 2; used as the member element of GroupResource2
    /// and GroupResource3.
    /// </summary>
    [Serializable]
    public class Resource2 : IDataObject
    {
        private const int nNO_FIELDS = 3;

        public string       ResourceId;
        public string	    ResourceName;
        public short        ResourceType;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            // The short is boxed as a short, which is the exact type the setter below expects back
            // in slot 2.
            myData[2] = ResourceType;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId    = (string)data[0];
            this.ResourceName  = (string)data[1];			
            // Unboxing needs a boxed short. A boxed int such as 64 throws InvalidCastException,
            // and a null slot throws NullReferenceException, unlike the string slots above it.
            this.ResourceType  = (short)data[2];
        }
    }

    /// <summary>
    /// Five-slot row: id, name, server id, server name, then the managerial level as a short in
    /// slot 4.
    /// </summary>
    [Serializable]
    public class SupervisorSubordinateInfo : IDataObject
    {
        private const int nNO_FIELDS = 5;

        public string       ResourceId;
        public string	    ResourceName;
        public string       ServerId;
        public string       ServerName;
        public short        ManagerialLevel;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ServerId;
            myData[3] = ServerName;
            myData[4] = ManagerialLevel;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId    = (string)data[0];
            this.ResourceName  = (string)data[1];			
            this.ServerId      = (string)data[2];
            this.ServerName    = (string)data[3];
            // Slot 4 must be a boxed short. A null here throws, so a row without a managerial
            // level cannot be loaded by this type.
            this.ManagerialLevel = (short)data[4];
        }

    }

    /// <summary>
    /// Six-slot row holding the skill range, security level and a flag for whether the resource is
    /// a group.
    /// </summary>
    [Serializable]
    public class ResourceSkillAndSecurityInfo : IDataObject
    {
        private const int nNO_FIELDS = 6;

        public string       ResourceId;
        public string	    ResourceName;
        public short        SkillLevelMin;
        public short        SkillLevelMax;
        public short        SecurityLevel;
        public bool         IsResourceGroup;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            // Slot 2 holds SkillLevelMin and slot 3 SkillLevelMax, the reverse of the order used
            // by CategoryBasedResourceInfo and ResourceDetails.
            myData[2] = SkillLevelMin;
            myData[3] = SkillLevelMax;
            myData[4] = SecurityLevel;
            myData[5] = IsResourceGroup;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId       = (string)data[0];
            this.ResourceName     = (string)data[1];			
            this.SkillLevelMin    = (short)data[2];
            this.SkillLevelMax    = (short)data[3];
            this.SecurityLevel    = (short)data[4];            
            // Slot 5 must be a boxed bool; a null or a numeric 0 or 1 throws.
            this.IsResourceGroup  = (bool)data[5];
        }

    }

    /// <summary>
    /// Ten-slot row pairing a resource with its server, email, supervisor and skill and security
    /// levels.
    /// </summary>
    [Serializable]
    public class CategoryBasedResourceInfo : IDataObject
    {
        private const int nNO_FIELDS = 10;

        public string       ResourceId;
        public string	    ResourceName;
        public short        Type;              //should be 0 (WorkerResource) or 64 (GroupResource) only
        public string       ServerId;
        public string       ServerName;
        public string       EmailAddress;
        public string       SupervisorId;
        public short        SkillLevelMax;
        public short        SkillLevelMin;
        public short        SecurityLevel;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = Type;
            myData[3] = ServerId;
            myData[4] = ServerName;
            myData[5] = EmailAddress;
            myData[6] = SupervisorId;
            // SkillLevelMax goes in slot 7 before SkillLevelMin in slot 8, matching the order the
            // setter reads them.
            myData[7] = SkillLevelMax;
            myData[8] = SkillLevelMin;
            myData[9] = SecurityLevel;

            return myData;
        }

        /// <summary>
        /// Slots 2 and 7 to 9 must be boxed shorts. Slots 7 and 8 are read into SkillLevelMax and
        /// SkillLevelMin in that order.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId     = (string)data[0];
            this.ResourceName   = (string)data[1];
            this.Type           = (short)data[2];
            this.ServerId       = (string)data[3];
            this.ServerName     = (string)data[4];
            this.EmailAddress   = (string)data[5];
            this.SupervisorId   = (string)data[6];
            this.SkillLevelMax  = (short)data[7];
            this.SkillLevelMin  = (short)data[8];
            this.SecurityLevel  = (short)data[9];
        }
    }
    
    /// <summary>
    /// Same five-slot layout as ResourceServerInfo: id, name, type as a short, server id and server
    /// name.
    /// </summary>
    [Serializable]
    public class WorkerResourcesFromCategory : IDataObject
    {
        private const int nNO_FIELDS = 5;

        public string       ResourceId;
        public string	    ResourceName;
        public short        Type;
        public string       ServerId;
        public string       ServerName;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = Type;
            myData[3] = ServerId;
            myData[4] = ServerName;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId     = (string)data[0];
            this.ResourceName   = (string)data[1];
            this.Type           = (short)data[2];
            this.ServerId       = (string)data[3];
            this.ServerName     = (string)data[4];
        }
    }

    /// <summary>
    /// Five-slot row of id, name, type, server id and server name.
    /// </summary>
    [Serializable]
    public class ResourceServerInfo: IDataObject
    {
        /// <summary>
        /// Public, unlike most of the other counts in this file, so other code can read the slot
        /// count without an instance.
        /// </summary>
        public const int nNO_FIELDS = 5;

        public string ResourceId;
        public string ResourceName;		
        public short Type;
        public string ServerId;
        public string ServerName;		
        
        public int getNumberOfFields()
        {            
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {            
            object[] myData = new object[nNO_FIELDS];										

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = Type;
            myData[3] = ServerId;
            myData[4] = ServerName;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId   = (string)data[0];
            this.ResourceName = (string)data[1];
            this.Type         = (short)data[2];            
            this.ServerId     = (string)data[3];
            this.ServerName   = (string)data[4];            
        }
    }

    /// <summary>
    /// ResourceServerInfo with a Found flag added in slot 5.
    /// </summary>
    [Serializable]
    public class ResourceServerWithFoundInfo: IDataObject
    {
        public const int nNO_FIELDS = 6;

        public string ResourceId;
        public string ResourceName;		
        public short Type;
        public string ServerId;		
        public string ServerName;		
        /// <summary>
        /// Only copied to and from slot 5; this type does not compute it.
        /// </summary>
        public bool Found;
        
        public int getNumberOfFields()
        {            
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {            
            object[] myData = new object[nNO_FIELDS];										

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = Type;
            myData[3] = ServerId;
            myData[4] = ServerName;            
            myData[5] = Found;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId   = (string)data[0];
            this.ResourceName = (string)data[1];
            this.Type         = (short)data[2];            
            this.ServerId     = (string)data[3];
            this.ServerName   = (string)data[4];
            // Slot 5 must be a boxed bool, so a row without it throws rather than leaving Found
            // false.
            this.Found        = (bool)data[5];
        }
    }

    /// <summary>
    /// Eleven-slot detail row for a single resource covering type, server, skill range, security,
    /// supervisor, managerial level, password flag and email.
    /// </summary>
    [Serializable]
    public class ResourceDetails : IDataObject
    {
        private const int nNO_FIELDS = 11;

        public string       ResourceId;
        public string	    ResourceName;
        public short        ResourceType;  //should be 0 (WorkerResource) or 64 (GroupResource) only
        public string       ServerId;
        public short        SkillLevelMin;
        public short        SkillLevelMax;
        public short        SecurityLevel;
        public string       SupervisorId;
        public short        ManagerialLevel;
        public bool         HasPassword;
        public string       EmailAddress;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ResourceType;
            myData[3] = ServerId;
            // Slot 4 is SkillLevelMax and slot 5 SkillLevelMin, although the fields are declared
            // the other way round. The setter reads the same slots into the same fields.
            myData[4] = SkillLevelMax;
            myData[5] = SkillLevelMin;

            myData[6] = SecurityLevel;
            myData[7] = SupervisorId;
            myData[8] = ManagerialLevel;
            myData[9] = HasPassword;
            myData[10] = EmailAddress;

            return myData;
        }

        /// <summary>
        /// Slots 2, 4, 5, 6 and 8 must be boxed shorts and slot 9 a boxed bool. The string slots
        /// accept null.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId     = (string)data[0];
            this.ResourceName   = (string)data[1];
            this.ResourceType   = (short)data[2];
            this.ServerId       = (string)data[3];
            this.SkillLevelMax  = (short)data[4];
            this.SkillLevelMin  = (short)data[5];
            this.SecurityLevel  = (short)data[6];
            this.SupervisorId   = (string)data[7];
            this.ManagerialLevel = (short)data[8];
            this.HasPassword    = (bool)data[9];
            this.EmailAddress   = (string)data[10];
        }
    }

    /// <summary>
    /// Four-slot row with a name, the skill range and the security level but no id.
    /// </summary>
    [Serializable]
    public class RuntimeResourceDetails : IDataObject
    {
        private const int nNO_FIELDS = 4;

        public string       ResourceName;
        public short        SkillLevelMin;
        public short        SkillLevelMax;
        public short        SecurityLevel;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceName;
            // Max comes before Min here as well: slot 1 is SkillLevelMax and slot 2 SkillLevelMin.
            myData[1] = SkillLevelMax;
            myData[2] = SkillLevelMin;
            myData[3] = SecurityLevel;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceName  = (string)data[0];            
            this.SkillLevelMax = (short)data[1];
            this.SkillLevelMin = (short)data[2];
            this.SecurityLevel = (short)data[3];            
        }
    }

    /// <summary>
    /// Six-slot member row; ResourceType in slot 2 is the only non-string slot.
    /// </summary>
    [Serializable]
    public class GroupMembers : IDataObject
    {
        private const int nNO_FIELDS = 6;

        public string       ResourceId;
        public string	    ResourceName;
        public short        ResourceType;  
        public string       ServerId;       
        public string       NTName;
        public string       CategoryId;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ResourceType;
            myData[3] = ServerId;            
            myData[4] = NTName;
            myData[5] = CategoryId;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId     = (string)data[0];
            this.ResourceName   = (string)data[1];
            this.ResourceType   = (short)data[2];
            this.ServerId       = (string)data[3];            
            this.NTName         = (string)data[4];
            this.CategoryId     = (string)data[5];
        }
    }

    /// <summary>
    /// Two-slot id and name pair for a working category; the same shape as CategoryDetails below.
    /// </summary>
    [Serializable]
    public class WorkingCategoryDetails : IDataObject
    {
        private const int nNO_FIELDS = 2;

        public string       WorkingCategoryId;
        public string	    WorkingCategoryName;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = WorkingCategoryId;
            myData[1] = WorkingCategoryName;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.WorkingCategoryId     = (string)data[0];
            this.WorkingCategoryName   = (string)data[1];
        }
    }

    /// <summary>
    /// Two-slot id and name pair for a category.
    /// </summary>
    [Serializable]
    public class CategoryDetails : IDataObject
    {
        private const int nNO_FIELDS = 2;

        public string       CategoryId;
        public string	    CategoryName;
        
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = CategoryId;
            myData[1] = CategoryName;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.CategoryId     = (string)data[0];
            this.CategoryName   = (string)data[1];
        }
    }

    /// <summary>
    /// Eight-field record of one resource's skill level on one process, with a free-text comment
    /// and a modification time.
    /// </summary>
    [Serializable]
    public class ResourceProcessSkillLevel : IDataObject
    {
        private const int nNO_FIELDS = 8;

        public string   ResourceId;
        public string   ResourceName;
        public string   ProcessId;
        public string   ProcessName;
        public Int16    SkillLevel;
        public string   SkillLevelName;
        public string   Comment;
        public DateTime LastModifiedDateTime;


        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Output layout: 0 ResourceId, 1 ProcessId, 2 SkillLevel as a boxed Int16, 3 Comment, 4
        /// ResourceName, 5 ProcessName, 6 SkillLevelName and 7 LastModifiedDateTime as a boxed
        /// DateTime.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ProcessId;
            myData[2] = this.SkillLevel;
            myData[3] = Comment;
            myData[4] = ResourceName;
            myData[5] = ProcessName;
            myData[6] = SkillLevelName;
            myData[7] = this.LastModifiedDateTime;

            return myData;
        }

        /// <summary>
        /// Input layout: 0 ResourceId, 1 ResourceName, 2 ProcessId, 3 ProcessName, 4 SkillLevel, 5
        /// SkillLevelName and 6 LastModifiedDateTime. Comment is not assigned here, so it keeps
        /// whatever value it had.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId   = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ProcessId    = (string)data[2];
            this.ProcessName  = (string)data[3];
            // Int16 is the same type as short, so slot 4 must hold a boxed short.
            this.SkillLevel   = (Int16)data[4];
            this.SkillLevelName = (string)data[5];
            this.LastModifiedDateTime = (DateTime)data[6];
        }
       
    }

    
    /// <summary>
    /// Four-slot row: a skill level, a ratio type, a double value and the time it was last changed.
    /// </summary>
    [Serializable]
    public class SkillLevelProcessRatio : IDataObject
    {
        private const int nNO_FIELDS = 4;

        public Int16    SkillLevel;
        public Int16    RatioType;
        public double   Value;
        public DateTime LastModifiedDateTime;
     

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = SkillLevel;
            myData[1] = RatioType;
            myData[2] = Value;
            myData[3] = LastModifiedDateTime;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.SkillLevel   = (Int16)data[0];
            this.RatioType = (Int16)data[1];
            // Unboxing to double needs a boxed double. A boxed float, decimal or int in slot 2
            // throws InvalidCastException.
            this.Value    = (double)data[2];
            this.LastModifiedDateTime = (DateTime)data[3];
        }
    }

    /// <summary>
    /// Eight-slot history entry recording which resource changed a skill comment on a process, and
    /// when.
    /// </summary>
    [Serializable]
    public class SkillLevelHistory : IDataObject
    {
        private const int nNO_FIELDS = 8;

        public string ResourceID;
        public string ResourceName;
        public string ProcessID;
        public string ProcessName;
        public string Comment;
        public DateTime DateModified;
        public string ModifiedByResourceName;
        public string ModifiedByResourceID;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceID;
            myData[1] = ResourceName;
            myData[2] = ProcessID;
            myData[3] = ProcessName;
            myData[4] = Comment;
            myData[5] = DateModified;
            myData[6] = ModifiedByResourceName;
            myData[7] = ModifiedByResourceID;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ProcessID = (string)data[2];
            this.ProcessName = (string)data[3];
            this.Comment = (string)data[4];
            // DateTime is a value type, so a null in slot 5 throws rather than giving a default
            // date.
            this.DateModified = (DateTime)data[5];
            this.ModifiedByResourceName = (string)data[6];
            this.ModifiedByResourceID = (string)data[7];
        }
    }

    
    /// <summary>
    /// Availability row for one resource. It carries two totals in seconds plus their day, hour,
    /// minute and second breakdowns and an activity count.
    /// </summary>
    [Serializable]
    public class ResourceAvailability : IDataObject
    {
        private const int nNO_FIELDS = 13;

        public string   ResourceID;
        public string   ResourceName;
        /// <summary>
        /// Seconds; the TimeAvailable parts below are derived from this by the setter.
        /// </summary>
        public int      TimeAvailableTotalSeconds;
        public int      IndividualWorkLoadTotalSeconds;
        public int      IndividualWorkLoadDays;
        public int      IndividualWorkLoadHours;
        public int      IndividualWorkLoadMinutes;
        public int      IndividualWorkLoadSeconds;
        public int      IndividualActivityCount;

        public int      TimeAvailableDays;
        public int      TimeAvailableHours;
        public int      TimeAvailableMinutes;
        public int      TimeAvailableSeconds;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Emits all thirteen fields, totals and breakdowns alike. Slot 4 here is
        /// IndividualWorkLoadDays, while the setter reads the activity count from slot 4.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceID;
            myData[1] = ResourceName;
            myData[2] = TimeAvailableTotalSeconds;
            myData[3] = IndividualWorkLoadTotalSeconds;
            myData[4] = IndividualWorkLoadDays;
            myData[5] = IndividualWorkLoadHours;
            myData[6] = IndividualWorkLoadMinutes;
            myData[7] = IndividualWorkLoadSeconds;
            myData[8] = IndividualActivityCount;
            myData[9] = TimeAvailableDays;
            myData[10] = TimeAvailableHours;
            myData[11] = TimeAvailableMinutes;
            myData[12] = TimeAvailableSeconds;

            return myData;
        }

        /// <summary>
        /// Reads only slots 0 to 4: id, name, available seconds, workload seconds and activity
        /// count, each total as a boxed int. The eight breakdown fields are computed here, not read
        /// from the row.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
            this.TimeAvailableTotalSeconds = (int)data[2];
            // TimeSpan(0, 0, seconds) normalises the total into parts. For example 90061 seconds
            // gives Days 1, Hours 1, Minutes 1 and Seconds 1. A negative total gives negative
            // parts.
            TimeSpan timeSpan1 = new TimeSpan(0, 0, TimeAvailableTotalSeconds);
            this.TimeAvailableDays       = timeSpan1.Days;
            this.TimeAvailableHours      = timeSpan1.Hours;
            this.TimeAvailableMinutes    = timeSpan1.Minutes;
            this.TimeAvailableSeconds    = timeSpan1.Seconds;

            this.IndividualWorkLoadTotalSeconds = (int)data[3];
            // Same breakdown for the workload total. It must run after the total is assigned on
            // the line above, because the TimeSpan reads the field, not the slot.
            TimeSpan timeSpan2 = new TimeSpan(0, 0, IndividualWorkLoadTotalSeconds);
            this.IndividualWorkLoadDays    = timeSpan2.Days;
            this.IndividualWorkLoadHours   = timeSpan2.Hours;
            this.IndividualWorkLoadMinutes = timeSpan2.Minutes;
            this.IndividualWorkLoadSeconds = timeSpan2.Seconds;
            this.IndividualActivityCount = (int)data[4];
        }
    }

    [Serializable]
    public class AssociatedResource: IDataObject
    {
        private const int nNO_FIELDS = 2;

        public string ResourceName;
        public short  Type;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceName;
            myData[1] = Type;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceName  = (string)data[0];
            this.Type          = (short)data[1];
        }
    }

    /// <summary>
    /// Availability row for a resource on loan. It is ResourceAvailability plus a loan duration in
    /// minutes and its hour and minute parts, sixteen slots in all.
    /// </summary>
    [Serializable]
    public class OnLoanResourceAvailability : IDataObject
    {
        private const int nNO_FIELDS = 16;

        public string   ResourceID;
        public string   ResourceName;
        public int      TimeAvailableTotalSeconds;
        public int      IndividualWorkLoadTotalSeconds;
        public int      IndividualWorkLoadDays;
        public int      IndividualWorkLoadHours;
        public int      IndividualWorkLoadMinutes;
        public int      IndividualWorkLoadSeconds;
        public int      IndividualActivityCount;
        /// <summary>
        /// Minutes; DurationHours and DurationMins are derived from this by the setter.
        /// </summary>
        public int      TotalDurationInMins;
        public Int16    DurationHours;
        public Int16    DurationMins;

        public int      TimeAvailableDays;
        public int      TimeAvailableHours;
        public int      TimeAvailableMinutes;
        public int      TimeAvailableSeconds;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Emits all sixteen fields in declaration order except that the duration fields sit in
        /// slots 9 to 11, before the TimeAvailable parts in 12 to 15.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceID;
            myData[1] = ResourceName;
            myData[2] = TimeAvailableTotalSeconds;
            myData[3] = IndividualWorkLoadTotalSeconds;
            myData[4] = IndividualWorkLoadDays;
            myData[5] = IndividualWorkLoadHours;
            myData[6] = IndividualWorkLoadMinutes;
            myData[7] = IndividualWorkLoadSeconds;
            myData[8] = IndividualActivityCount;
            myData[9] = TotalDurationInMins;
            myData[10] = DurationHours;
            myData[11] = DurationMins;
            
            myData[12] = TimeAvailableDays;
            myData[13] = TimeAvailableHours;
            myData[14] = TimeAvailableMinutes;
            myData[15] = TimeAvailableSeconds;

            return myData;
        }

        /// <summary>
        /// Reads slots 0 to 5. The two second totals are broken into parts as in
        /// ResourceAvailability, and slot 5 supplies the optional loan duration.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
            this.TimeAvailableTotalSeconds = (int)data[2];
            TimeSpan timeSpan1 = new TimeSpan(0, 0, TimeAvailableTotalSeconds);
            this.TimeAvailableDays = timeSpan1.Days;
            this.TimeAvailableHours = timeSpan1.Hours;
            this.TimeAvailableMinutes = timeSpan1.Minutes;
            this.TimeAvailableSeconds = timeSpan1.Seconds;

            this.IndividualWorkLoadTotalSeconds = (int)data[3];
            TimeSpan timeSpan2 = new TimeSpan(0, 0, IndividualWorkLoadTotalSeconds);
            this.IndividualWorkLoadDays = timeSpan2.Days;
            this.IndividualWorkLoadHours = timeSpan2.Hours;
            this.IndividualWorkLoadMinutes = timeSpan2.Minutes;
            this.IndividualWorkLoadSeconds = timeSpan2.Seconds;
            this.IndividualActivityCount = (int)data[4];
            // The duration slot may be null. In that case the total and its hour and minute parts
            // are left as they were, which is 0 on a new instance.
            if (data[5] != null)
            {
                this.TotalDurationInMins = (int)data[5];
                // TimeSpan(0, minutes, 0) splits the total. For example 135 minutes gives Hours 2
                // and Minutes 15. Hours is the hour-of-day part, so any whole days in the total
                // are not carried into DurationHours.
                TimeSpan timeSpan3 = new TimeSpan(0, TotalDurationInMins, 0);
                // The casts to Int16 cannot overflow, because Hours is at most 23 and Minutes at
                // most 59 in magnitude.
                this.DurationHours = (Int16)timeSpan3.Hours;
                this.DurationMins = (Int16)timeSpan3.Minutes;
            }
        }
    }

    /// <summary>
    /// Eight-slot record of one resource lent to another: who, to whom, from when, and for how many
    /// minutes.
    /// </summary>
    [Serializable]
    public class ResourceOnLoan : IDataObject
    {
        private const int nNO_FIELDS = 8;

        public string   ResourceID;
        public string   ResourceName;        
        public string   OnLoanToResourceID;
        public string   OnLoanToResourceName;        
        public DateTime OnLoanDate;
        public int      TotalDurationInMins;
        public Int16    DurationHours;
        public Int16    DurationMins;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceID;
            myData[1] = ResourceName;
            myData[2] = OnLoanToResourceID;
            myData[3] = OnLoanToResourceName;
            myData[4] = OnLoanDate;
            myData[5] = TotalDurationInMins;
            myData[6] = DurationHours;
            myData[7] = DurationMins;
            
            return myData;
        }

        /// <summary>
        /// Reads slots 0 to 5, with the loan date as a boxed DateTime and the duration as a boxed
        /// int. Unlike the on-loan availability row, a null duration here throws.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
            this.OnLoanToResourceID = (string)data[2];
            this.OnLoanToResourceName = (string)data[3];
            this.OnLoanDate = (DateTime)data[4];
            this.TotalDurationInMins = (int)data[5];
            // Same minute breakdown as OnLoanResourceAvailability; 135 minutes gives DurationHours
            // 2 and DurationMins 15.
            TimeSpan timeSpan3 = new TimeSpan(0, TotalDurationInMins, 0);
            this.DurationHours = (Int16)timeSpan3.Hours;
            this.DurationMins = (Int16)timeSpan3.Minutes;
        }
    }

    /// <summary>
    /// Bundles the two availability lists, the borrowed resources and the team's own, into one
    /// serializable result. Either array may be null if never assigned.
    /// </summary>
    [Serializable]
    public class AvailableResources
    {
        public OnLoanResourceAvailability[] OnLoanResources;
        public ResourceAvailability[] AvailableTeamResources;        
    }

    /// <summary>
    /// Five-slot member row like SupervisorSubordinateInfo, but tolerant of missing server name and
    /// managerial level.
    /// </summary>
    [Serializable]
    public class WorkingGroupMembersInfo : IDataObject
    {
        private const int nNO_FIELDS = 5;

        public string ResourceId;
        public string ResourceName;
        public string ServerId;
        public string ServerName;
        public short  ManagerialLevel;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ServerId;
            myData[3] = ServerName;
            myData[4] = ManagerialLevel;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId    = (string)data[0];
            this.ResourceName  = (string)data[1];
            this.ServerId      = (string)data[2];
            // A null server name slot leaves ServerName unchanged instead of assigning null.
            if (data[3] != null)
            {
                this.ServerName = (string)data[3];
            }
            // A null managerial level would throw on unboxing, so it is skipped and the field
            // keeps its value, 0 on a new instance.
            if (data[4] != null)
            {
                this.ManagerialLevel = (short)data[4];
                
            }
        }
    }

    /// <summary>
    /// Two-slot pair of a resource id and a last-update time. It builds its array inline and reads
    /// slots leniently instead of with strict casts, and unlike the rest of the file it lacks
    /// SerializableAttribute.
    /// </summary>
    public class SkillLevelInfoForResourceAndProcess : IDataObject
    {
        private const int NO_FIELDS = 2;

        public
            string ResourceId;
        public
            DateTime LastUpdatedDateTime;

        public object[] getFieldDataAsArray()
        {
            // The DateTime is boxed into slot 1; slot 0 may be null.
            return new object[]{this.ResourceId, this.LastUpdatedDateTime};
        }

        public int getNumberOfFields()
        {
            return SkillLevelInfoForResourceAndProcess.NO_FIELDS;
        }

        public void setFieldDataFromArray(object[] aMemberData)
        {
            // The as operator yields null for any non-string value instead of throwing.
            this.ResourceId = aMemberData[0] as string;
            // Convert.ToDateTime accepts a boxed DateTime or a parsable string and returns
            // DateTime.MinValue for null, so a missing time does not throw. An unparsable string
            // still throws FormatException.
            this.LastUpdatedDateTime = Convert.ToDateTime(aMemberData[1]);
        }
    }

    /// <summary>
    /// Five-slot resource row with a user id; ResourceType in slot 2 is the only non-string slot.
    /// </summary>
    [Serializable]
    public class ResourceDetails2 : IDataObject
    {
        private const int nNO_FIELDS = 5;

        public string ResourceId;
        public string ResourceName;
        public short ResourceType;  //should be 0 (WorkerResource) or 64 (GroupResource) only
        public string ServerId;
        public string UserId;
        

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ResourceType;
            myData[3] = ServerId;
            myData[4] = UserId;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ResourceType = (short)data[2];
            this.ServerId = (string)data[3];            
            this.UserId = (string)data[4];
        }
    }

    /// <summary>
    /// Six-slot resource row adding an image URL in slot 4 and a user id in slot 5.
    /// </summary>
    [Serializable]
    public class Resource3 : IDataObject
    {
        private const int nNO_FIELDS = 6;

        public string ResourceId;
        public string ResourceName;
        public short ResourceType;
        public string ServerId;
        public string ResourceImageURL;
        public string UserId;


        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ResourceType;
            myData[3] = ServerId;
            myData[4] = ResourceImageURL;
            myData[5] = UserId;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ResourceType = (short)data[2];
            this.ServerId = (string)data[3];            
            this.ResourceImageURL = (string)data[4];
            this.UserId = (string)data[5];
        }
    }

    /// <summary>
    /// GroupMembers with an email id appended in slot 6. The first six slots keep the same layout,
    /// so both types read the same leading columns.
    /// </summary>
    [Serializable]
    public class GroupMembers2 : IDataObject
    {
        private const int nNO_FIELDS = 7;

        public string ResourceId;
        public string ResourceName;
        public short ResourceType;
        public string ServerId;
        public string NTName;
        public string CategoryId;
        public string EmailID;       

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceId;
            myData[1] = ResourceName;
            myData[2] = ResourceType;
            myData[3] = ServerId;
            myData[4] = NTName;
            myData[5] = CategoryId;
            myData[6] = EmailID;

            return myData;
        }

        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceId = (string)data[0];
            this.ResourceName = (string)data[1];
            this.ResourceType = (short)data[2];
            this.ServerId = (string)data[3];
            this.NTName = (string)data[4];
            this.CategoryId = (string)data[5];
            this.EmailID = (string)data[6];
        }
    }

    /// <summary>
    /// ResourceOnLoan with an email id added, nine slots in total.
    /// </summary>
    [Serializable]
    public class ResourceOnLoan2 : IDataObject
    {
        private const int nNO_FIELDS = 9;

        public string ResourceID;
        public string ResourceName;
        public string OnLoanToResourceID;
        public string OnLoanToResourceName;
        public DateTime OnLoanDate;
        public int TotalDurationInMins;
        public Int16 DurationHours;
        public Int16 DurationMins;
        public string EmailID;

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Output layout: slots 0 to 7 as in ResourceOnLoan, with DurationHours and DurationMins in
        /// 6 and 7, then EmailID in slot 8.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] myData = new object[nNO_FIELDS];

            myData[0] = ResourceID;
            myData[1] = ResourceName;
            myData[2] = OnLoanToResourceID;
            myData[3] = OnLoanToResourceName;
            myData[4] = OnLoanDate;
            myData[5] = TotalDurationInMins;
            myData[6] = DurationHours;
            myData[7] = DurationMins;
            myData[8] = EmailID;

            return myData;
        }

        /// <summary>
        /// Input layout: 0 to 5 as in ResourceOnLoan, then EmailID in slot 6. The two duration
        /// parts are not read but computed from slot 5.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
            this.OnLoanToResourceID = (string)data[2];
            this.OnLoanToResourceName = (string)data[3];
            this.OnLoanDate = (DateTime)data[4];
            this.TotalDurationInMins = (int)data[5];
            this.EmailID = (string)data[6];
            // Splits the minute total as in ResourceOnLoan; for example 135 minutes gives
            // DurationHours 2 and DurationMins 15.
            TimeSpan timeSpan3 = new TimeSpan(0, TotalDurationInMins, 0);
            this.DurationHours = (Int16)timeSpan3.Hours;
            this.DurationMins = (Int16)timeSpan3.Minutes;
        }
    }

	
}
