using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
namespace ZENTAVIO.BPM.Common.DataAccess
{
/// <summary>
/// Typed context over the ZENTAVIOEntities entity container. Every container name and entity-set
/// string below must match the names in the model metadata exactly, or set creation and adds fail
/// at run time rather than at compile time. Like any ObjectContext, one instance tracks its own
/// entities and should not be shared across threads.
/// </summary>
public class ZENTAVIOEntities : ObjectContext{
        #region Private ObjectSet Properties

            /// <summary>
            /// Each field caches the ObjectSet built on first access through its property, so
            /// repeated reads of the property return the same set instead of creating a new one per
            /// call.
            /// </summary>
            private ObjectSet<ZENTAVIORequestNumber> _ZENTAVIORequestNumber;
            private ObjectSet<ITAItemApprover> _ITAItemApprover;
            private ObjectSet<ITARequestedItems> _ITARequestedItems;
            private ObjectSet<ITARequest> _ITARequest;
            private ObjectSet<ITASpecialAccount> _ITASpecialAccount;
            private ObjectSet<ITARemoteAccess> _ITARemoteAccess;
            private ObjectSet<ParkingPermission> _ParkingPermission;
            private ObjectSet<ParkingPermissionType> _ParkingPermissionType;
            private ObjectSet<GenItRequest> _GenItRequest;
            private ObjectSet<ZENTAVIOCudb> _ZENTAVIOCudb;
            private ObjectSet<NewStarterTitle> _NewStarterTitle;
            private ObjectSet<NewStarterRoom> _NewStarterRoom;
            private ObjectSet<NewStarterEmployeeType> _NewStarterEmployeeType;
            private ObjectSet<NewStarterHireReason> _NewStarterHireReason;
            private ObjectSet<NewStarterHireSector> _NewStarterHireSector;
            private ObjectSet<NewStarterMaritalStatus> _NewStarterMaritalStatus;
            private ObjectSet<NewStarterCountries> _NewStarterCountries;
            private ObjectSet<NewStarterBankDoctor> _NewStarterBankDoctor;
            private ObjectSet<NewStarterSelectedCandidate> _NewStarterSelectedCandidate;
            private ObjectSet<NewStarterEmbassy> _NewStarterEmbassy;
            private ObjectSet<NewStarterPosition> _NewStarterPosition;
            private ObjectSet<NewStarterCandidates> _NewStarterCandidates;
            private ObjectSet<NewStarterDefaults> _NewStarterDefaults;
            private ObjectSet<DepartureContractors> _DepartureContractors;
            private ObjectSet<DeparturePeopleSoft> _DeparturePeopleSoft;
            private ObjectSet<Departure> _Departure;
            private ObjectSet<ITAdditionalTasks> _ITAdditionalTasks;
            private ObjectSet<SpecialOfficeSupAndEquip> _SpecialOfficeSupAndEquip;

        #endregion
    	/// <summary>
    	/// Looks up a connection string named ZENTAVIOEntities in the application configuration. If
    	/// that entry is missing, construction throws before any query runs.
    	/// </summary>
    	public ZENTAVIOEntities() : base("name=ZENTAVIOEntities", "ZENTAVIOEntities")
    	{
    		// With lazy loading on, reading a navigation property sends its own query the first
    		// time it is touched. The context must still be undisposed at that moment, and looping
    		// over many entities this way issues one query per entity.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}

    	/// <summary>
    	/// Takes either a "name=..." reference to a configuration entry or a full entity connection
    	/// string, including its metadata part. The second argument fixes the default container, so
    	/// entity-set names can be used without a container prefix.
    	/// </summary>
    	public ZENTAVIOEntities(string connectionString) : base(connectionString, "ZENTAVIOEntities")
    	{
    		// Kept the same as the other constructors so that navigation behaviour does not depend
    		// on which constructor built the context.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}

    	/// <summary>
    	/// Uses a connection the caller has already built, for example to share one connection
    	/// between several operations. That connection must point at metadata that defines the
    	/// ZENTAVIOEntities container.
    	/// </summary>
    	public ZENTAVIOEntities(EntityConnection connection) : base(connection, "ZENTAVIOEntities")
    	{
    		// Same lazy-loading rule as the other constructors: navigation properties load on
    		// demand only while this context is alive.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}

    	#region ObjectSet Properties

            /// <summary>
            /// The ?? pattern builds the set once per context instance. The string passed to
            /// CreateObjectSet is the entity-set name from the model, not the CLR type name. The
            /// two happen to match here, but renaming one without the other breaks access to that
            /// set.
            /// </summary>
            public ObjectSet<ZENTAVIORequestNumber> ZENTAVIORequestNumber
            {
                get { return _ZENTAVIORequestNumber  ?? (_ZENTAVIORequestNumber = CreateObjectSet<ZENTAVIORequestNumber>("ZENTAVIORequestNumber")); }
            }
            public ObjectSet<ITAItemApprover> ITAItemApprover
            {
                get { return _ITAItemApprover  ?? (_ITAItemApprover = CreateObjectSet<ITAItemApprover>("ITAItemApprover")); }
            }
            public ObjectSet<ITARequestedItems> ITARequestedItems
            {
                get { return _ITARequestedItems  ?? (_ITARequestedItems = CreateObjectSet<ITARequestedItems>("ITARequestedItems")); }
            }
            public ObjectSet<ITARequest> ITARequest
            {
                get { return _ITARequest  ?? (_ITARequest = CreateObjectSet<ITARequest>("ITARequest")); }
            }
            public ObjectSet<ITASpecialAccount> ITASpecialAccount
            {
                get { return _ITASpecialAccount  ?? (_ITASpecialAccount = CreateObjectSet<ITASpecialAccount>("ITASpecialAccount")); }
            }
            public ObjectSet<ITARemoteAccess> ITARemoteAccess
            {
                get { return _ITARemoteAccess  ?? (_ITARemoteAccess = CreateObjectSet<ITARemoteAccess>("ITARemoteAccess")); }
            }
            public ObjectSet<ParkingPermission> ParkingPermission
            {
                get { return _ParkingPermission  ?? (_ParkingPermission = CreateObjectSet<ParkingPermission>("ParkingPermission")); }
            }
            public ObjectSet<ParkingPermissionType> ParkingPermissionType
            {
                get { return _ParkingPermissionType  ?? (_ParkingPermissionType = CreateObjectSet<ParkingPermissionType>("ParkingPermissionType")); }
            }
            /// <summary>
            /// Entity-set name string must stay in step with the model. A typo here compiles but
            /// throws when the property is first read.
            /// </summary>
            public ObjectSet<GenItRequest> GenItRequest
            {
                get { return _GenItRequest  ?? (_GenItRequest = CreateObjectSet<GenItRequest>("GenItRequest")); }
            }
            public ObjectSet<ZENTAVIOCudb> ZENTAVIOCudb
            {
                get { return _ZENTAVIOCudb  ?? (_ZENTAVIOCudb = CreateObjectSet<ZENTAVIOCudb>("ZENTAVIOCudb")); }
            }
            public ObjectSet<NewStarterTitle> NewStarterTitle
            {
                get { return _NewStarterTitle  ?? (_NewStarterTitle = CreateObjectSet<NewStarterTitle>("NewStarterTitle")); }
            }
            public ObjectSet<NewStarterRoom> NewStarterRoom
            {
                get { return _NewStarterRoom  ?? (_NewStarterRoom = CreateObjectSet<NewStarterRoom>("NewStarterRoom")); }
            }
            public ObjectSet<NewStarterEmployeeType> NewStarterEmployeeType
            {
                get { return _NewStarterEmployeeType  ?? (_NewStarterEmployeeType = CreateObjectSet<NewStarterEmployeeType>("NewStarterEmployeeType")); }
            }
            public ObjectSet<NewStarterHireReason> NewStarterHireReason
            {
                get { return _NewStarterHireReason  ?? (_NewStarterHireReason = CreateObjectSet<NewStarterHireReason>("NewStarterHireReason")); }
            }
            public ObjectSet<NewStarterHireSector> NewStarterHireSector
            {
                get { return _NewStarterHireSector  ?? (_NewStarterHireSector = CreateObjectSet<NewStarterHireSector>("NewStarterHireSector")); }
            }
            public ObjectSet<NewStarterMaritalStatus> NewStarterMaritalStatus
            {
                get { return _NewStarterMaritalStatus  ?? (_NewStarterMaritalStatus = CreateObjectSet<NewStarterMaritalStatus>("NewStarterMaritalStatus")); }
            }
            public ObjectSet<NewStarterCountries> NewStarterCountries
            {
                get { return _NewStarterCountries  ?? (_NewStarterCountries = CreateObjectSet<NewStarterCountries>("NewStarterCountries")); }
            }
            public ObjectSet<NewStarterBankDoctor> NewStarterBankDoctor
            {
                get { return _NewStarterBankDoctor  ?? (_NewStarterBankDoctor = CreateObjectSet<NewStarterBankDoctor>("NewStarterBankDoctor")); }
            }
            public ObjectSet<NewStarterSelectedCandidate> NewStarterSelectedCandidate
            {
                get { return _NewStarterSelectedCandidate  ?? (_NewStarterSelectedCandidate = CreateObjectSet<NewStarterSelectedCandidate>("NewStarterSelectedCandidate")); }
            }
            public ObjectSet<NewStarterEmbassy> NewStarterEmbassy
            {
                get { return _NewStarterEmbassy  ?? (_NewStarterEmbassy = CreateObjectSet<NewStarterEmbassy>("NewStarterEmbassy")); }
            }
            public ObjectSet<NewStarterPosition> NewStarterPosition
            {
                get { return _NewStarterPosition  ?? (_NewStarterPosition = CreateObjectSet<NewStarterPosition>("NewStarterPosition")); }
            }
            public ObjectSet<NewStarterCandidates> NewStarterCandidates
            {
                get { return _NewStarterCandidates  ?? (_NewStarterCandidates = CreateObjectSet<NewStarterCandidates>("NewStarterCandidates")); }
            }
            public ObjectSet<NewStarterDefaults> NewStarterDefaults
            {
                get { return _NewStarterDefaults  ?? (_NewStarterDefaults = CreateObjectSet<NewStarterDefaults>("NewStarterDefaults")); }
            }
            public ObjectSet<DepartureContractors> DepartureContractors
            {
                get { return _DepartureContractors  ?? (_DepartureContractors = CreateObjectSet<DepartureContractors>("DepartureContractors")); }
            }
            public ObjectSet<DeparturePeopleSoft> DeparturePeopleSoft
            {
                get { return _DeparturePeopleSoft  ?? (_DeparturePeopleSoft = CreateObjectSet<DeparturePeopleSoft>("DeparturePeopleSoft")); }
            }
            /// <summary>
            /// The set and the entity type share the name Departure. Inside this class, the bare
            /// name can refer to either the property or the type depending on context.
            /// </summary>
            public ObjectSet<Departure> Departure
            {
                get { return _Departure  ?? (_Departure = CreateObjectSet<Departure>("Departure")); }
            }
            public ObjectSet<ITAdditionalTasks> ITAdditionalTasks
            {
                get { return _ITAdditionalTasks  ?? (_ITAdditionalTasks = CreateObjectSet<ITAdditionalTasks>("ITAdditionalTasks")); }
            }
            public ObjectSet<SpecialOfficeSupAndEquip> SpecialOfficeSupAndEquip
            {
                get { return _SpecialOfficeSupAndEquip  ?? (_SpecialOfficeSupAndEquip = CreateObjectSet<SpecialOfficeSupAndEquip>("SpecialOfficeSupAndEquip")); }
            }

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the ZENTAVIORequestNumber EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToZENTAVIORequestNumber(ZENTAVIORequestNumber zentaVioRequestNumber)
        {
            // AddObject only puts the entity into the Added state in this context. Nothing reaches
            // the database until SaveChanges is called. A null entity, or one already tracked by
            // another context, is rejected with an exception.
            base.AddObject("ZENTAVIORequestNumber", zentaVioRequestNumber);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITAItemApprover EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITAItemApprover(ITAItemApprover iTAItemApprover)
        {
            // The set name passed to AddObject must be the same string used for the matching
            // ObjectSet property. Otherwise the entity is routed to a different set, or the call
            // throws.
            base.AddObject("ITAItemApprover", iTAItemApprover);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITARequestedItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITARequestedItems(ITARequestedItems iTARequestedItems)
        {
            base.AddObject("ITARequestedItems", iTARequestedItems);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITARequest EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITARequest(ITARequest iTARequest)
        {
            // Adding a request also brings any related entities reachable through its navigation
            // properties into the context as Added, unless they are already attached.
            base.AddObject("ITARequest", iTARequest);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITASpecialAccount EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITASpecialAccount(ITASpecialAccount iTASpecialAccount)
        {
            base.AddObject("ITASpecialAccount", iTASpecialAccount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITARemoteAccess EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITARemoteAccess(ITARemoteAccess iTARemoteAccess)
        {
            base.AddObject("ITARemoteAccess", iTARemoteAccess);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ParkingPermission EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToParkingPermission(ParkingPermission parkingPermission)
        {
            // Same rule as the other adds: the object is only tracked as Added here, and it is
            // saved by the next SaveChanges on this same context instance.
            base.AddObject("ParkingPermission", parkingPermission);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ParkingPermissionType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToParkingPermissionType(ParkingPermissionType parkingPermissionType)
        {
            base.AddObject("ParkingPermissionType", parkingPermissionType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the GenItRequest EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGenItRequest(GenItRequest genItRequest)
        {
            // If SaveChanges fails, the entity stays in the Added state in this context. Retrying
            // on the same context tries the insert again.
            base.AddObject("GenItRequest", genItRequest);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ZENTAVIOCudb EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToZENTAVIOCudb(ZENTAVIOCudb zentaVioCudb)
        {
            base.AddObject("ZENTAVIOCudb", zentaVioCudb);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterTitle EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterTitle(NewStarterTitle newStarterTitle)
        {
            base.AddObject("NewStarterTitle", newStarterTitle);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterRoom EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterRoom(NewStarterRoom newStarterRoom)
        {
            base.AddObject("NewStarterRoom", newStarterRoom);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterEmployeeType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterEmployeeType(NewStarterEmployeeType newStarterEmployeeType)
        {
            base.AddObject("NewStarterEmployeeType", newStarterEmployeeType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterHireReason EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterHireReason(NewStarterHireReason newStarterHireReason)
        {
            base.AddObject("NewStarterHireReason", newStarterHireReason);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterHireSector EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterHireSector(NewStarterHireSector newStarterHireSector)
        {
            base.AddObject("NewStarterHireSector", newStarterHireSector);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterMaritalStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterMaritalStatus(NewStarterMaritalStatus newStarterMaritalStatus)
        {
            base.AddObject("NewStarterMaritalStatus", newStarterMaritalStatus);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterCountries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterCountries(NewStarterCountries newStarterCountries)
        {
            base.AddObject("NewStarterCountries", newStarterCountries);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterBankDoctor EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterBankDoctor(NewStarterBankDoctor newStarterBankDoctor)
        {
            base.AddObject("NewStarterBankDoctor", newStarterBankDoctor);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterSelectedCandidate EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterSelectedCandidate(NewStarterSelectedCandidate newStarterSelectedCandidate)
        {
            base.AddObject("NewStarterSelectedCandidate", newStarterSelectedCandidate);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterEmbassy EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterEmbassy(NewStarterEmbassy newStarterEmbassy)
        {
            base.AddObject("NewStarterEmbassy", newStarterEmbassy);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterPosition EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterPosition(NewStarterPosition newStarterPosition)
        {
            base.AddObject("NewStarterPosition", newStarterPosition);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterCandidates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterCandidates(NewStarterCandidates newStarterCandidates)
        {
            base.AddObject("NewStarterCandidates", newStarterCandidates);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the NewStarterDefaults EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNewStarterDefaults(NewStarterDefaults newStarterDefaults)
        {
            // Adding a second entity with a key that is already tracked in this context raises an
            // exception at this call, before any database round trip.
            base.AddObject("NewStarterDefaults", newStarterDefaults);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DepartureContractors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDepartureContractors(DepartureContractors departureContractors)
        {
            base.AddObject("DepartureContractors", departureContractors);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DeparturePeopleSoft EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDeparturePeopleSoft(DeparturePeopleSoft departurePeopleSoft)
        {
            base.AddObject("DeparturePeopleSoft", departurePeopleSoft);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Departure EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDeparture(Departure departure)
        {
            // The parameter type here is the Departure entity type, not the ObjectSet property of
            // the same name.
            base.AddObject("Departure", departure);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ITAdditionalTasks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToITAdditionalTasks(ITAdditionalTasks iTAdditionalTasks)
        {
            base.AddObject("ITAdditionalTasks", iTAdditionalTasks);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SpecialOfficeSupAndEquip EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSpecialOfficeSupAndEquip(SpecialOfficeSupAndEquip specialOfficeSupAndEquip)
        {
            // Last of the add methods. Each add method is a thin wrapper over AddObject with a
            // fixed entity-set name, so a new entity set needs a matching field, property and
            // set-name string in all three places.
            base.AddObject("SpecialOfficeSupAndEquip", specialOfficeSupAndEquip);
        }

        #endregion
    }
}
