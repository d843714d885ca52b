/*
 * Wraps the COM controller held in m_MTSController so callers get typed job, note, owner, action
 * and lookup operations using Ralbevel.Spp.PlatformManagerData types instead of raw variants. Each
 * job-properties reader declares one object local per returned value and passes them all by ref to
 * a single controller call. It then turns each filled value into a string, number or DateTime with
 * ToString and Parse, and hands array-shaped values to DataObjectHelper.GetDataObjectsFromArray
 * along with a target element type. The other methods forward their arguments, converting string
 * arrays with DataObjectHelper.StringArrayToObjArray where needed, and cast or convert whatever
 * comes back. Every method catches COMException only and rethrows it as the SPPException built by
 * ExceptionHelper.CreateSPPException, so parse, cast and null-reference errors reach the caller
 * unwrapped.
 */
using System;
using AwMtsControllerLib;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp
{
	public partial class PlatformManager : IDisposable
	{
		/// <summary>
		/// Reads one job's properties through the controller's GetJobProps3 call and copies them
		/// into a new JobProperties. JobDatabase is passed through unchanged, and its meaning is
		/// decided by the controller. A result is returned only when the controller call and every
		/// conversion succeed, so there is never a partly filled result.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties GetJobProps(string SessionId, string JobId, Int16 JobDatabase)
		{
			// Each local starts null and is filled by reference by the controller. The position of
			// each ref argument in the call below decides which value lands in which local; the
			// local names do not. Adding or reordering a local must therefore match the
			// controller's parameter order exactly.
			object PrimProcessId = null;
			object PrimProcessName = null;
			object Version  = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;

			// Declared without a value. The compiler accepts the return at the end only because
			// the catch block always throws.
			Ralbevel.Spp.PlatformManagerData.JobProperties objJobProps;
			
			try
			{
				// No local is read until this call returns. A COMException raised here is turned
				// into an SPPException by the catch below.
				m_MTSController.GetJobProps3(SessionId, JobId, JobDatabase,
					ref PrimProcessId, 
					ref PrimProcessName, 
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate, 
					ref TimeSpentInSecs,
					ref FinishDate, 
					ref Cost, 
					ref JobStatus,
					ref ExpectedDuration,						 
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs);

				// The result object is created only after the controller call returns, so a COM
				// failure never produces a half-built object.
				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties();

				// ToString on a value the controller left null throws NullReferenceException. That
				// is not a COMException, so it reaches the caller unwrapped. The same holds for
				// every conversion below.
				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				// ToString and double.Parse both use the current thread culture, so a boxed double
				// round-trips on the same thread. A value that arrives already as text must be
				// written in that culture's number format to parse correctly.
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				// A boxed DateTime rendered with the default ToString format has no fractional
				// seconds. After this parse, a time of 10:15:30.750 comes back as 10:15:30, and
				// the milliseconds are lost.
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				// Int32.Parse rejects a decimal part. A double 12.0 renders as "12" and parses,
				// while 12.5 renders as "12.5" and throws FormatException instead of being
				// truncated.
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				// Int16.Parse accepts only -32768 to 32767. A larger status value throws
				// OverflowException, which is not wrapped.
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());

				// The element type for the helper is taken from a throwaway Variable instance, so
				// Variable needs an accessible parameterless constructor for this line to compile.
				System.Type objVar = new Variable().GetType();
				// The helper receives the raw variant and the element Type. The cast to Variable[]
				// succeeds only if the returned array's runtime element type is Variable or a
				// subtype; otherwise it throws InvalidCastException.
				objJobProps.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;
						
				// Type.GetType with a namespace-qualified name and no assembly name searches only
				// the calling assembly and mscorlib, so ActivityHistory must live in the same
				// assembly as PlatformManager. Passing true makes a missing type throw
				// TypeLoadException instead of returning null.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory", true) ;
				objJobProps.history = (ActivityHistory[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				// typEnum is reassigned before each helper call so that every collection gets its
				// own element type. Reusing it without reassignment would build notes as
				// ActivityHistory.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true) ;
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);
				// Converted after the collections. Any earlier throw discards objJobProps anyway,
				// so this ordering does not change what the caller sees.
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				// Only COMException is translated. The new SPPException is thrown in its place, so
				// callers catch SPPException for controller failures and see other exception types
				// for conversion failures.
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			// The caller gets a fully populated object. Any failure after the controller call
			// discards it.
			return objJobProps;
		}

		/// <summary>
		/// Follows the same pattern as GetJobProps but calls the controller's GetJobProps4 and
		/// fills JobProperties3 with six more values: owner, state, percent, hold time, activation
		/// time and expected finish date.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties3 GetJobProps3(string SessionId, string JobId, Int16 JobDatabase)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object Version  = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			// The six extra locals are declared in a different order from the ref argument list
			// below. Only the argument positions matter.
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			
			
			Ralbevel.Spp.PlatformManagerData.JobProperties3 objJobProps;
			
			try
			{
				// After WorkingTimeSpentInSecs, this controller call expects owner, state and
				// percent, followed by hold time, activation time and expected finish date.
				m_MTSController.GetJobProps4(SessionId, JobId, JobDatabase,
					ref PrimProcessId, 
					ref PrimProcessName, 
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate, 
					ref TimeSpentInSecs,
					ref FinishDate, 
					ref Cost, 
					ref JobStatus,
					ref ExpectedDuration,						 
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,	
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties3();

				// The shared fields are converted exactly as in GetJobProps and follow the same
				// culture, range and null rules.
				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				// HoldTime and ActivationTime are kept as text rather than parsed, so whatever
				// format the controller renders reaches the caller unchanged. ExpectedFinishDate,
				// two lines below, is parsed and must be a valid date.
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				// JobPercent is parsed as Int16, so a fractional percentage such as 12.5 throws
				// FormatException.
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());

				System.Type objVar = new Variable().GetType();

				objJobProps.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;
						
				// History elements are still ActivityHistory here. GetJobProps6 switches to
				// ActivityHistory2, and GetJobProps7 and later readers use ActivityHistory3.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory", true) ;
				objJobProps.history = (ActivityHistory[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true) ;
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			return objJobProps;
		}

		/// <summary>
		/// Calls the controller's GetJobProps5 and fills JobProperties4. It adds process type,
		/// associated case, budget and milestones to the values read by GetJobProps3.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties4 GetJobProps4(string SessionId, string JobId, Int16 JobDatabase)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object PrimProcessType = null;
			object Version  = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			object AssociatedCaseID = null;
			object Budget = null;
			object milestones = null;			
			
			Ralbevel.Spp.PlatformManagerData.JobProperties4 objJobProps;
			
			try
			{
				// Here PrimProcessType sits right after PrimProcessName, and AssociatedCaseID,
				// Budget and milestones come between JobPercent and HoldTime.
				m_MTSController.GetJobProps5(SessionId, JobId, JobDatabase,
					ref PrimProcessId, 
					ref PrimProcessName,
					ref PrimProcessType,
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate, 
					ref TimeSpentInSecs,
					ref FinishDate, 
					ref Cost, 
					ref JobStatus,
					ref ExpectedDuration,						 
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,	
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref AssociatedCaseID,
					ref Budget,
					ref milestones,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate
					);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties4();

				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				// PrimProcessType is parsed as Int16, so the controller value must be a whole
				// number from -32768 to 32767.
				objJobProps.PrimProcessType = Int16.Parse(PrimProcessType.ToString());
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());
				// Unlike the two earlier readers, this one converts WorkingTimeSpentInSecs with
				// the scalar values, before any collection.
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());
				objJobProps.AssociatedCaseID = AssociatedCaseID.ToString();
				// Budget goes through the same culture-bound text round-trip as Cost.
				objJobProps.Budget = double.Parse(Budget.ToString());

				System.Type objVar = new Variable().GetType();

				objJobProps.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;
						
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory", true) ;
				objJobProps.history = (ActivityHistory[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true) ;
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);
				
				// Milestones is resolved by name like the other collections, so it must also live
				// in this assembly.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones", true);			
				objJobProps.milestones = (Milestones[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(milestones, typEnum);


			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			return objJobProps;
		}

		/// <summary>
		/// Calls the controller's GetJobProps6, passing a bool AssociatedJobs where earlier readers
		/// pass an Int16 database, and fills JobProperties6. History is built as ActivityHistory2,
		/// and events, roles, job spend, job type, case reference and a returned job id are added.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties6 GetJobProps6(string SessionId, string JobId, bool AssociatedJobs)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object PrimProcessType = null;
			object Version  = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			object AssociatedCaseID = null;
			object Budget = null;
			object milestones = null;			
			object events = null;
			// JobSpend is passed right after Cost and ahead of JobStatus in the call below.
			object JobSpend = null;	
			object JobType = null;
			object CaseRef = null;
			object JobId1 = null;
			object roles = null;			
			
			Ralbevel.Spp.PlatformManagerData.JobProperties6 objJobProps;
			
			try
			{
				// AssociatedJobs is forwarded unchanged. How it changes the reply is decided by
				// the controller.
				m_MTSController.GetJobProps6(SessionId, JobId, AssociatedJobs,
					ref PrimProcessId, 
					ref PrimProcessName,
					ref PrimProcessType,
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate, 
					ref TimeSpentInSecs,
					ref FinishDate, 
					ref Cost, 
					ref JobSpend,
					ref JobStatus,
					ref ExpectedDuration,						 
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,	
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref AssociatedCaseID,
					ref Budget,
					ref milestones,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate,
					ref events,
					ref JobType,
					ref roles,
					ref CaseRef,
					ref JobId1
					);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties6();

				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				objJobProps.PrimProcessType = Int16.Parse(PrimProcessType.ToString());
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobSpend = double.Parse(JobSpend.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());
				objJobProps.AssociatedCaseID = AssociatedCaseID.ToString();
				objJobProps.Budget = double.Parse(Budget.ToString());
				// JobType must parse as a whole number within Int16 range, like JobStatus and
				// PrimProcessType.
				objJobProps.JobType = Int16.Parse(JobType.ToString());
				objJobProps.CaseRef = CaseRef.ToString();
				// The result's JobId comes from the JobId1 value the controller returned, not from
				// the JobId argument.
				objJobProps.JobId = JobId1.ToString();

				System.Type objVar = new Variable().GetType();

				objJobProps.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;
						
				// The type-name string and the array cast must name the same class. If the string
				// is changed to another history type without changing the cast, the cast throws
				// InvalidCastException.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory2", true) ;
				objJobProps.history = (ActivityHistory2[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true) ;
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);
				
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones", true);			
				objJobProps.milestones = (Milestones[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(milestones, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Events", true);			
				objJobProps.events = (Events[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(events, typEnum);

				// Events and RoleInfo are looked up by name, just like Milestones. Renaming any of
				// these classes without changing its string still compiles but throws
				// TypeLoadException at run time.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleInfo", true);			
				objJobProps.roles = (RoleInfo[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(roles, typEnum);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			return objJobProps;
		}

		/// <summary>
		/// Calls the controller's GetJobProps7 and fills JobProperties7. It adds form XML and form
		/// sections text to the GetJobProps6 set and builds history as ActivityHistory3.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties7 GetJobProps7(string SessionId, string JobId, bool AssociatedJobs)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object PrimProcessType = null;
			object Version = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			object AssociatedCaseID = null;
			object Budget = null;
			object milestones = null;
			object events = null;
			object JobSpend = null;
			object JobType = null;
			object CaseRef = null;
			object JobId1 = null;
			object roles = null;
			object FormXML = null;
			// FormSections is the last ref argument, immediately after FormXML.
			object FormSections = null;

			Ralbevel.Spp.PlatformManagerData.JobProperties7 objJobProps;

			try
			{
				m_MTSController.GetJobProps7(SessionId, JobId, AssociatedJobs,
					ref PrimProcessId,
					ref PrimProcessName,
					ref PrimProcessType,
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate,
					ref TimeSpentInSecs,
					ref FinishDate,
					ref Cost,
					ref JobSpend,
					ref JobStatus,
					ref ExpectedDuration,
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref AssociatedCaseID,
					ref Budget,
					ref milestones,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate,
					ref events,
					ref JobType,
					ref roles,
					ref CaseRef,
					ref JobId1,
					ref FormXML,
					ref FormSections
					);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties7();

				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				objJobProps.PrimProcessType = Int16.Parse(PrimProcessType.ToString());
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobSpend = double.Parse(JobSpend.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());
				objJobProps.AssociatedCaseID = AssociatedCaseID.ToString();
				objJobProps.Budget = double.Parse(Budget.ToString());
				objJobProps.JobType = Int16.Parse(JobType.ToString());
				objJobProps.CaseRef = CaseRef.ToString();
				objJobProps.JobId = JobId1.ToString();
				objJobProps.FormXML = FormXML.ToString();
				// The FormSections value is stored in FormSectionsXML as plain text. It is neither
				// parsed nor checked here.
				objJobProps.FormSectionsXML = FormSections.ToString();

				System.Type objVar = new Variable().GetType();

				objJobProps.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory3", true);
				objJobProps.history = (ActivityHistory3[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true);
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones", true);
				objJobProps.milestones = (Milestones[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(milestones, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Events", true);
				objJobProps.events = (Events[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(events, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleInfo", true);
				objJobProps.roles = (RoleInfo[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(roles, typEnum);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			return objJobProps;
		}

		/// <summary>
		/// Makes the same controller call with the same argument list as GetJobProps7. It differs
		/// only in its result type, JobProperties8, and in building vars as Variable2 instead of
		/// Variable.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties8 GetJobProps8(string SessionId, string JobId, bool AssociatedJobs)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object PrimProcessType = null;
			object Version = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			object AssociatedCaseID = null;
			object Budget = null;
			object milestones = null;
			object events = null;
			object JobSpend = null;
			object JobType = null;
			object CaseRef = null;
			object JobId1 = null;
			object roles = null;
			object FormXML = null;
			object FormSections = null;

			Ralbevel.Spp.PlatformManagerData.JobProperties8 objJobProps;

			try
			{
				// This is the controller's GetJobProps7 call, identical to the one in
				// GetJobProps7, so both readers receive the same values.
				m_MTSController.GetJobProps7(SessionId, JobId, AssociatedJobs,
					ref PrimProcessId,
					ref PrimProcessName,
					ref PrimProcessType,
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate,
					ref TimeSpentInSecs,
					ref FinishDate,
					ref Cost,
					ref JobSpend,
					ref JobStatus,
					ref ExpectedDuration,
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref AssociatedCaseID,
					ref Budget,
					ref milestones,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate,
					ref events,
					ref JobType,
					ref roles,
					ref CaseRef,
					ref JobId1,
					ref FormXML,
					ref FormSections
					);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties8();

				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				objJobProps.PrimProcessType = Int16.Parse(PrimProcessType.ToString());
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobSpend = double.Parse(JobSpend.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());
				objJobProps.AssociatedCaseID = AssociatedCaseID.ToString();
				objJobProps.Budget = double.Parse(Budget.ToString());
				objJobProps.JobType = Int16.Parse(JobType.ToString());
				objJobProps.CaseRef = CaseRef.ToString();
				objJobProps.JobId = JobId1.ToString();
				objJobProps.FormXML = FormXML.ToString();
				objJobProps.FormSectionsXML = FormSections.ToString();

				// Variable2 is the only element type that differs from GetJobProps7, so the
				// controller's vars array must suit Variable2.
				System.Type objVar = new Variable2().GetType();

				objJobProps.vars = (Variable2[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory3", true);
				objJobProps.history = (ActivityHistory3[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true);
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones", true);
				objJobProps.milestones = (Milestones[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(milestones, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Events", true);
				objJobProps.events = (Events[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(events, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleInfo", true);
				objJobProps.roles = (RoleInfo[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(roles, typEnum);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}


			return objJobProps;
		}


		/// <summary>
		/// Calls the controller's GetJobProps8 and fills JobProperties9 with everything
		/// GetJobProps8 reads plus an integer score.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.JobProperties9 GetJobProps9(string SessionId, string JobId, bool AssociatedJobs)
		{
			object PrimProcessId = null;
			object PrimProcessName = null;
			object PrimProcessType = null;
			object Version = null;
			object CreatorId = null;
			object CreatorName = null;
			object CreateDate = null;
			object TimeSpentInSecs = null;
			object FinishDate = null;
			object Cost = null;
			object JobStatus = null;
			object ExpectedDuration = null;
			object ExpectedCost = null;
			object vars = null;
			object history = null;
			object notes = null;
			object WorkingTimeSpentInSecs = null;
			object JobOwnerID = null;
			object HoldTime = null;
			object ActivationTime = null;
			object ExpectedFinishDate = null;
			object JobState = null;
			object JobPercent = null;
			object AssociatedCaseID = null;
			object Budget = null;
			object milestones = null;
			object events = null;
			object JobSpend = null;
			object JobType = null;
			object CaseRef = null;
			object JobId1 = null;
			object roles = null;
			object FormXML = null;
			object FormSections = null;
			// score is passed last, after FormSections.
			object score = null;

			Ralbevel.Spp.PlatformManagerData.JobProperties9 objJobProps;

			try
			{
				m_MTSController.GetJobProps8(SessionId, JobId, AssociatedJobs,
					ref PrimProcessId,
					ref PrimProcessName,
					ref PrimProcessType,
					ref Version,
					ref CreatorId,
					ref CreatorName,
					ref CreateDate,
					ref TimeSpentInSecs,
					ref FinishDate,
					ref Cost,
					ref JobSpend,
					ref JobStatus,
					ref ExpectedDuration,
					ref ExpectedCost,
					ref vars,
					ref history,
					ref notes,
					ref WorkingTimeSpentInSecs,
					ref JobOwnerID,
					ref JobState,
					ref JobPercent,
					ref AssociatedCaseID,
					ref Budget,
					ref milestones,
					ref HoldTime,
					ref ActivationTime,
					ref ExpectedFinishDate,
					ref events,
					ref JobType,
					ref roles,
					ref CaseRef,
					ref JobId1,
					ref FormXML,
					ref FormSections,
					ref score
					);

				objJobProps = new Ralbevel.Spp.PlatformManagerData.JobProperties9();

				objJobProps.PrimProcessId = PrimProcessId.ToString();
				objJobProps.PrimProcessName = PrimProcessName.ToString();
				objJobProps.PrimProcessType = Int16.Parse(PrimProcessType.ToString());
				objJobProps.Version = double.Parse(Version.ToString());
				objJobProps.CreatorId = CreatorId.ToString();
				objJobProps.CreatorName = CreatorName.ToString();
				objJobProps.CreateDate = DateTime.Parse(CreateDate.ToString());
				objJobProps.TimeSpentInSecs = Int32.Parse(TimeSpentInSecs.ToString());
				objJobProps.FinishDate = DateTime.Parse(FinishDate.ToString());
				objJobProps.Cost = double.Parse(Cost.ToString());
				objJobProps.JobSpend = double.Parse(JobSpend.ToString());
				objJobProps.JobStatus = Int16.Parse(JobStatus.ToString());
				objJobProps.ExpectedDuration = Int32.Parse(ExpectedDuration.ToString());
				objJobProps.ExpectedCost = double.Parse(ExpectedCost.ToString());
				objJobProps.JobOwnerID = JobOwnerID.ToString();
				objJobProps.HoldTime = HoldTime.ToString();
				objJobProps.ActivationTime = ActivationTime.ToString();
				objJobProps.ExpectedFinishDate = DateTime.Parse(ExpectedFinishDate.ToString());
				objJobProps.JobState = JobState.ToString();
				objJobProps.JobPercent = Int16.Parse(JobPercent.ToString());
				objJobProps.WorkingTimeSpentInSecs = Int32.Parse(WorkingTimeSpentInSecs.ToString());
				objJobProps.AssociatedCaseID = AssociatedCaseID.ToString();
				objJobProps.Budget = double.Parse(Budget.ToString());
				objJobProps.JobType = Int16.Parse(JobType.ToString());
				objJobProps.CaseRef = CaseRef.ToString();
				objJobProps.JobId = JobId1.ToString();
				objJobProps.FormXML = FormXML.ToString();
				objJobProps.FormSectionsXML = FormSections.ToString();
				// Score goes through Int32.Parse. A fractional or non-numeric score throws
				// FormatException, a null score throws NullReferenceException, and neither is
				// wrapped as SPPException.
				objJobProps.Score = Int32.Parse(score.ToString());

				System.Type objVar = new Variable2().GetType();

				objJobProps.vars = (Variable2[])DataObjectHelper.GetDataObjectsFromArray(vars, objVar);

				Type typEnum;

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory3", true);
				objJobProps.history = (ActivityHistory3[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(history, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes", true);
				objJobProps.notes = (Notes[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(notes, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones", true);
				objJobProps.milestones = (Milestones[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(milestones, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.Events", true);
				objJobProps.events = (Events[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(events, typEnum);

				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleInfo", true);
				objJobProps.roles = (RoleInfo[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(roles, typEnum);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			return objJobProps;
		}

		/// <summary>
		/// Forwards NodeId, EmbeddedProcessCount and the job id unchanged to the controller's
		/// CancelActivity. Nothing is checked locally.
		/// </summary>
		public void CancelActivity(string SessionId, Int16 NodeId, Int16 EmbeddedProcessCount, string JobId)
		{
			try
			{
				m_MTSController.CancelActivity(SessionId, NodeId, EmbeddedProcessCount, JobId);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Sends the note text with no type. AddNote2 below also passes a note type id.
		/// </summary>
		public void AddNote(string SessionId, string JobId, string Note)
		{
			try
			{
				m_MTSController.AddNote(SessionId, JobId, Note);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Works like AddNote but also forwards noteTypeID as a string to the controller's
		/// AddNote2.
		/// </summary>
		public void AddNote2(string sessionId, string jobId, string noteTypeID, string note)
        {
			try
			{
				m_MTSController.AddNote2(sessionId, jobId, noteTypeID, note);
			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
        }

		/// <summary>
		/// The note to change is given only by JobId and DateNoteEntered, the same pair DeleteNote
		/// passes. No separate note id is sent.
		/// </summary>
		public void UpdateNote(string SessionId, string JobId, System.DateTime DateNoteEntered, string Note)
		{
			try
			{
				m_MTSController.UpdateNote(SessionId, JobId, DateNoteEntered, Note);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Applies one ResourceID to a whole list of jobs with a single controller call.
		/// </summary>
		public void UpdateJobOwners(string SessionId, string[] JobIds, string ResourceID)
		{
			try
			{
				// The controller call takes an object array, so the strings are converted first.
				// This conversion runs inside the try, but only a COMException is translated, so
				// any other exception it raises propagates unchanged.
				object[] objArray = DataObjectHelper.StringArrayToObjArray(JobIds);
				m_MTSController.UpdateJobOwners(SessionId, objArray, ResourceID);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Single-job form of UpdateJobOwners. The job id is passed as a string, with no array
		/// conversion.
		/// </summary>
		public void UpdateJobOwner(string SessionId, string JobId, string ResourceID)
		{
			try
			{
				m_MTSController.UpdateJobOwner(SessionId, JobId, ResourceID);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// State is forwarded as free text. No check against permitted states is made here.
		/// </summary>
		public void ChangeJobState(string SessionId, string JobId, string State)
		{
			try
			{
				m_MTSController.ChangeJobState(SessionId, JobId, State);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Identifies the note only by job id and entry timestamp, matching UpdateNote.
		/// </summary>
		public void DeleteNote(string SessionId, string JobId, System.DateTime DateNoteEntered)
		{
			try
			{
				m_MTSController.DeleteNote(SessionId, JobId, DateNoteEntered);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Returns the activity history the controller reports for a resource, converted to
		/// ActivityHistory elements. objActives starts null, but every path either assigns it or
		/// throws before the return.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.ActivityHistory[] GetActivitiesCompletedByResource(string SessionId, string ResourceId, Int16 JobDatabase)
		{
			Ralbevel.Spp.PlatformManagerData.ActivityHistory[] objActives = null;
			
			object objActivities = null;

			try
			{
				objActivities = m_MTSController.GetActivitiesCompletedByResource(SessionId, ResourceId, JobDatabase);

				Type typEnum;
						
				// Resolved by name from this assembly, like the history type in GetJobProps.
				typEnum = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory", true) ;
				objActives = (ActivityHistory[])Ralbevel.Spp.DataObjectHelper.GetDataObjectsFromArray(objActivities, typEnum);
			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			return objActives;
					
		}

		/// <summary>
		/// ActionType is an Int16 code forwarded unchanged. PerformActions below applies one code
		/// to many jobs in a single call.
		/// </summary>
		public void PerformAction(string SessionId, string JobId, Int16 ActionType)
		{
			try
			{
				m_MTSController.PerformAction(SessionId, JobId, ActionType);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		public void PerformActions(string SessionId, Int16 ActionType, string[] JobIds)
		{
			try
			{
				// The argument order differs from PerformAction: ActionType comes before the job
				// list in both this method and the controller call.
				object[] objArray = DataObjectHelper.StringArrayToObjArray(JobIds);
				m_MTSController.PerformActions(SessionId, ActionType, objArray);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
		}

		/// <summary>
		/// Returns 0 when the controller returns null, after writing a line to the console. Callers
		/// cannot tell a null reply from a real count of zero.
		/// </summary>
		public Int16 GetUserCount(string SessionId)
		{
			Int16 objNumber = 0; 

			try
			{
				object objCount = m_MTSController.GetUserCount(SessionId);

				// (Int16)objCount is an unboxing cast, so it succeeds only when the boxed value is
				// exactly Int16. A boxed Int32 of 5 throws InvalidCastException, which is not
				// wrapped.
				if(objCount != null)
					objNumber = (Int16)objCount;	
				else
					System.Console.WriteLine("object is null");

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			return objNumber;
					
		}

		/// <summary>
		/// Asks the controller whether Action is allowed on JobId in this session and returns its
		/// answer.
		/// </summary>
		public bool AccessPermitted(string SessionId, string JobId, Int16 Action)
		{
			bool B_AccessPermitted = false;

			try
			{
				// Unboxing to bool requires a boxed bool. A null reply throws
				// NullReferenceException instead of returning false, unlike GetUserCount, which
				// checks for null.
				B_AccessPermitted = (bool)m_MTSController.AccessPermitted(SessionId, JobId, Action);

			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			
			return B_AccessPermitted;
		}

		/// <summary>
		/// Returns the variables the controller lists for ProcessId, converted to Variable elements
		/// the same way the job readers convert vars.
		/// </summary>
		public Ralbevel.Spp.Variable[] GetInitVarList(string SessionId, string ProcessId)
		{
			Ralbevel.Spp.Variable[] objVar;
			
			object vargot = null;

			try
			{
				vargot = m_MTSController.GetInitVarList(SessionId, ProcessId);

				System.Type objv = new Variable().GetType();
				objVar = (Variable[])DataObjectHelper.GetDataObjectsFromArray(vargot, objv);
			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			return objVar;
		}

		/// <summary>
		/// Needs no session. Returns the domain names the controller reports, converted from the
		/// raw variant.
		/// </summary>
		public string[] GetTrustedDomains()
		{
			string[] stringArray;

			object objDomains = null;

			try
			{
				objDomains = m_MTSController.GetTrustedDomains();
				// ObjArrayToStringArray is the reverse of the StringArrayToObjArray conversion
				// used by UpdateJobOwners and PerformActions.
				stringArray = Ralbevel.Spp.DataObjectHelper.ObjArrayToStringArray(objDomains);
			}
			catch (System.Runtime.InteropServices.COMException comEx)
			{
				SPPException sppEx = ExceptionHelper.CreateSPPException(comEx);
				throw sppEx;
			}
			return stringArray;
		}		
	}
}
