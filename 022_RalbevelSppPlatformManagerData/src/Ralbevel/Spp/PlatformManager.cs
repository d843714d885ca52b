using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using AwMtsControllerLib;

namespace Ralbevel.Spp
{
	/// <summary>
	/// PlatformManager is a client-side class that manages communication with the 
	/// remote MTS object Controller.
	/// </summary>
	public partial class PlatformManager : IDisposable
	{
		/// <summary>
		/// Every controller call in this class goes through this one COM instance, created in the
		/// constructor. After IDisposable.Dispose sets it to null, any further call on this object
		/// raises NullReferenceException, not SPPException.
		/// </summary>
		private AwMtsControllerLib.MTSControllerClass m_MTSController;
		private Admin admin = new Admin();
        /// <summary>
        /// PlatformManager Constructor
        /// </summary>
        /// <remarks>
		///	Retrieves an instance of the AwMtsControllerLib.MTSControllerClass class.
		///	</remarks>
		public  PlatformManager()
		{
			//get the instance of Controller engine
			try
			{
				// A COMException during creation is turned into an SPPException by the catch
				// below, so callers only need to handle the platform's own exception type. Any
				// other failure, such as an unregistered class or a cast failure, propagates
				// unchanged.
				m_MTSController = (MTSControllerClass)new MTSControllerClass();
			}
			catch(COMException comEx)
			{
				// This is the same translation every method in this class uses. Only COMException
				// is converted; all other exception types pass through untouched.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		/// <summary>
		/// Converts array of VariableValue objects to an object[,] array
		/// to be passed to the platform manager.
		/// </summary>
		/// <param name="variables">Array of VariableValue objects representing 
		/// the variables</param>
		/// <returns>2-D object array that can be accepted by the Controller</returns>
		private static object[,] getArrayFromVariableValueObjects(PlatformManagerData.VariableUpdate[] variables)
		{
			// Stays null when variables is null, so a null input gives a null result instead of an
			// empty array.
			object[,] variableArr = null;
			if(variables!=null)
			{
				// The result is indexed as [field, variable]. Dimension 1 counts the variables,
				// and row 1 holds each variable's value slot, which the loop below rewrites.
				variableArr = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])variables);

				object[,] tempOut = null;
				// The loop runs over dimension 1, one column per variable. With three variables, i
				// runs 0, 1, 2 and reads cells [1,0], [1,1] and [1,2].
				for(int i=0;i<variableArr.GetLength(1);i++)
				{
					object objArr = variableArr.GetValue(1,i);
					// Only array values are converted. Scalars and nulls in row 1 are left as they
					// are.
					if(objArr is Array)
					{
						Array temp = (Array)objArr;
						// Jagged arrays that arrive via SOAP need a different converter from
						// ordinary jagged arrays. Both converters cast temp to object[][], so any
						// other array shape fails here with InvalidCastException, which is not
						// translated.
						if(DataObjectHelper.IsJaggedArrayFromSOAP(temp))
						{
							tempOut = DataObjectHelper.ConvertSOAPJaggedArrayTo2DArray((object[][])temp);
						}
						else
						{
							tempOut = DataObjectHelper.ConvertJaggedArrayTo2DArray((object[][])temp);
						}
						// Each jagged value is replaced in place by its 2-D form, so the
						// controller receives only rectangular arrays in the value row.
						variableArr.SetValue(tempOut, 1, i);
					}
				}
			}
			// This returns null when variables is null; otherwise it returns the same array that
			// GetArrayFromDataObjects produced, with converted values.
			return variableArr;
		}

		/// <summary>
		/// Logon to the Spp application.
		/// </summary>
		/// <param name="LogonName">Name of the user who wants to logon</param>
		/// <param name="LogonType">A value of 0 is used for authenticated logons and a value of 
		/// <see cref="PasswordNotSpecified"/> for unauthenticated logons.</param>
		/// <param name="UnConditional">A value of 0 specifies conditional logon and a value of 
		/// 1 specifies unconditional logon. Unconditional logon will kill existing session</param>
		/// <returns><see cref="LogonDetails"/> object. This contains LogonDetails for 
		/// the current session. On succes it also returns a sessionId.
		/// If logon failed (Found == false) session id is undefined</returns>
		///  <example>
		/// <code>
		/// Private Sub btnLogon_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnLogon.Click
		/// 	Dim retDetails As spp.PlatformManagerData.LogonDetails
		/// 	Dim ldObj As spp.PlatformManager
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retDetails = ldObj.Logon(editLogonName.Text, 0, True)
		/// 		If retDetails.Found = True Then
		/// 			myGlobalSessionId = retDetails.SessionId
		/// 			myCurrentUser = retDetails.ResourceId
		/// 			MessageBox.Show("Logon Success", "VBSPPClient1", MessageBoxButtons.OK, MessageBoxIcon.Information)
		/// 		Else
		/// 			MessageBox.Show("Logon Failed", "VBSPPClient", MessageBoxButtons.OK, MessageBoxIcon.Error)
		/// 		End If
		///  
		///		Except spplogOnException As SPPLogOnException
		/// 		MessageBox.Show(spplogOnException.Message, "Logon Failed", MessageBoxButtons.OK, MessageBoxIcon.Error)
		///  
		///		Except sppException As SPPException
		/// 		MessageBox.Show(sppException.Message, "Logon Failed", MessageBoxButtons.OK, MessageBoxIcon.Error)
		///  
		///		Except e1 As Exception
		/// 		MessageBox.Show(e1.Message, "Logon Failed", MessageBoxButtons.OK, MessageBoxIcon.Error)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 		retDetails = Nothing
		/// 	End Try
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.LogonDetails Logon(string LogonName, 
			short LogonType, bool UnConditional)
		{

			// Stays null only if the controller call throws. In that case the catch rethrows, so
			// this method never returns null.
			PlatformManagerData.LogonDetails retDetails = null;
			
			// dummy password
			object pwd = null;

			// We need this member to return.
			object LogonId = null, ResourceId = null, sessionId = null;

			// As this is an unauthenticated logon, we are passing
			// an optional parameter CheckPassword and is Missing
			object varCheckPassword = System.Type.Missing;

			// No password is sent. pwd stays null and CheckPassword is passed as Type.Missing, so
			// the controller treats the optional argument as omitted.
			try
			{        
				// Initialize Return class
				m_MTSController.Logon(LogonName,  LogonType, ref LogonId, 
					ref ResourceId, ref sessionId, UnConditional, pwd, 
					ref varCheckPassword);

				// The out values are read only after the call returns without throwing. If the
				// controller leaves LogonId null, the unboxing cast to bool throws
				// NullReferenceException, which the COMException catch does not translate.
				retDetails = new PlatformManagerData.LogonDetails();
				// Found comes from the LogonId out value. When Found is false, ResourceId and
				// SessionId hold whatever the controller returned and should not be relied on.
				retDetails.Found      = (bool)LogonId;
				retDetails.ResourceId = (string)ResourceId;
				retDetails.SessionId  = (string)sessionId;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
			// Only reached after a successful call, so the value is always a populated
			// LogonDetails.
			return retDetails;
		}

		/// <summary>
		/// Logon to the Spp application.
		/// </summary>
		/// <param name="LogonName">Name of the user who wants to logon</param>
		/// <param name="LogonPassword">Password for the user who wants to logon</param>
		/// <param name="LogonType">A value of 0 is used for authenticated logons and a value of 
		/// <see cref="passwordSpecified"/> for unauthenticated logons. For authenticated logons LogonPassword should
		/// not be empty.</param>
		/// <param name="UnConditional">A value of 0 specifies conditional logon and a value of 
		/// 1 specifies unconditional logon. Unconditional logon will kill existing session</param>
		/// <returns><see cref="LogonDetails"/> object. This contains LogonDetails for 
		/// the current session. On succes it also returns a sessionId.
		/// If logon failed (Found == false) session id is undefined</returns>
		///<example>
		/// <code>
		/// Private Sub btnLogonUsingPassword_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnLogonUsingPassword.Click
		/// 	Dim retDetails As spp.PlatformManagerData.LogonDetails
		/// 	Dim ldObj As spp.PlatformManager
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retDetails = ldObj.LogonUsingPassword(editLogonNameUP.Text, editLogonPwd.Text, 1, True)
		/// 		If retDetails.Found = True Then
		/// 			myGlobalSessionId = retDetails.SessionId
		/// 			myCurrentUser = retDetails.ResourceId
		/// 			MessageBox.Show("Logon Success", "VBSPPClient1", MessageBoxButtons.OK, MessageBoxIcon.Information)
		/// 		Else
		/// 			MessageBox.Show("Logon Failed", "VBSPPClient", MessageBoxButtons.OK, MessageBoxIcon.Error)
		/// 		End If
		///  
		/// 	Catch sppLogException As SPPLogOnException
		/// 		MessageBox.Show(sppLogException.Message)
		/// 	Catch sppExeption As SPPException
		/// 		MessageBox.Show(sppExeption.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 		retDetails = Nothing
		/// 	End Try
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.LogonDetails LogonUsingPassword(string LogonName, 
			string LogonPassword, short LogonType, bool UnConditional)
		{
			
			// Left to maintain compliance with platform manager
			object CheckPassword = null;		

			// Stays null only if the controller throws, and in that case the catch rethrows.
			PlatformManagerData.LogonDetails retDetails = null;

			// We need this member to return.
			object LogonId = null, ResourceId = null, sessionId = null;
			// Unlike Logon, which passes Type.Missing for this argument, this method passes null
			// both as CheckPassword and as the ref varCheckPassword.
			object varCheckPassword = null;
						
			// The password is passed through as given. No emptiness check is made here, even
			// though the LogonType documentation requires a password for authenticated logons.
			try
			{
				// Initialize Return class
				m_MTSController.LogonUsingPassword(LogonName, LogonPassword, LogonType, 
				ref LogonId, ref ResourceId, ref sessionId, 
				UnConditional, CheckPassword, ref varCheckPassword);

				// The result is built the same way as in Logon. A null LogonId from the controller
				// makes the bool unboxing throw before SessionId is read.
				retDetails			  = new PlatformManagerData.LogonDetails();
				// The cast requires the controller to return a boxed bool. A VARIANT of any other
				// type fails with InvalidCastException, which is not translated to SPPException.
				retDetails.Found      = (bool)LogonId;
				retDetails.ResourceId = (string)ResourceId;
				retDetails.SessionId  = (string)sessionId;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
			return retDetails;
		}

		/// <summary>
		/// Creates a <b>Job</b> as an <b>Instance</b> of a <varb>Process</verb>. 
		/// For example &lt;Expense Report&gt; is an instance of process &lt;Payroll&gt;.
		/// Also sets up the Job to be processed by the &lt;workflow engine&gt;
		/// </summary>
		/// <param name="SessionId">The SessionId of the logged on user</param>
		/// <param name="ProcessId">ProcessId to identify the process for which we have to 
		/// create an instance. A special character "$" can be used to create a new instance 
		/// of the currently running process like this: <c>CreateNewJob(gSessionId,"$",$)</c>
		/// <br> Each process is identified internally by a unique <varb>ProcessID</varb>. 
		/// The ProcessId must match the ProcessID in the Processes Table in the Virtual
		/// Library.</br> </param>
		/// <param name="InitParams">An array of <see cref="VariableValue">VariableValue</see> 
		/// objects which specify initialisation data - values to be pre-loaded into the process. 
		/// Pass an empty array if not needed.
		/// The rules governing which variables can be initialised, and their order 
		/// is identical to that identified for the <see cref="TakePendingActivity">TakePendingActivity
		/// method</see>.</param>
		/// <returns>A string containing the JobId of the newly created job.</returns>
		/// <example>
		/// <code>
		/// Private Sub btnCreateNewJob_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnCreateNewJob.Click
		/// 	Dim retValue As String
		/// 	Dim ldObj As spp.PlatformManager
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retValue = ldObj.CreateNewJob(myGlobalSessionId, editProcessId.Text, Nothing)
		/// 		If Len(retValue) > 0 Then
		/// 			MessageBox.Show("Success. Job created: " & retValue)
		/// 		Else
		/// 			MessageBox.Show("Failed.")
		/// 		End If
		///  
		/// 	Catch sppExeption As SPPException
		/// 		MessageBox.Show(sppExeption.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 	End Try
		///  
		/// End Sub
		/// </code>
		/// </example>
		public string CreateNewJob(string SessionId, string ProcessId, 
			Variable[]InitParams)
		{
			// Only COM errors are translated. Failures in building the variable array propagate
			// unchanged.
			try
			{
				// InitParams is converted to the controller's 2-D object layout before the call.
				// How null or empty arrays are handled depends on getArrayFromVariableObjects.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The controller returns the job id as a VARIANT. The cast requires a string or
				// null, so an empty result still reaches the caller as a string or null.
				return (string)m_MTSController.CreateNewJob(SessionId, ProcessId, 
					vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Creates a <b>Job</b> as an <b>Instance</b> of a <varb>Process</verb>. 
		/// For example &lt;Expense Report&gt; is an instance of process &lt;Payroll&gt;.
		/// Also sets up the Job to be processed by the &lt;workflow engine&gt;
		/// </summary>
		/// <param name="SessionId">The SessionId of the logged on user.</param>
		/// <param name="ProcessName">ProcessName to identify the process for which we 
		/// have to create an instance. A special character "$" can be used to create a new 
		/// instance of the currently running process like this: 
		/// <c>CreateNewJob(gSessionId,"$",$)</c>
		/// <br> Each process is identified internally by a unique <varb>ProcessID</varb>.
		/// The ProcessId must match the ProcessID in the Processes Table in the Virtual
		/// Library.</br> </param>
		/// <param name="InitParams">An array of <see cref="VariableValue">VariableValue</see> 
		/// objects which specify initialisation data - values to be pre-loaded into the process. 
		/// Pass an empty array if not needed.
		/// The rules governing which variables can be initialised, and their order 
		/// is identical to that identified for the <see cref="TakePendingActivity">TakePendingActivity
		/// method</see>.</param>
		/// <returns>A string containing the Job Id of the newly created job.</returns>
		/// <example>
		/// <code>
		/// Private Sub btnCreateNewJobUsingMapName_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnCreateNewJobUsingMapName.Click
		/// 	Dim retValue As String
		/// 	Dim ldObj As spp.PlatformManager
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retValue = ldObj.CreateNewJobUsingMapName(myGlobalSessionId, "CreateJob", Nothing)
		/// 		If Len(retValue) > 0 Then
		/// 			MessageBox.Show("Success. Job created: " & retValue)
		/// 		Else
		/// 			MessageBox.Show("Failed.")
		/// 		End If
		///  
		/// 	Catch sppExeption As SPPException
		/// 		MessageBox.Show(sppExeption.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 	End Try
		///  
		/// End Sub
		/// </code>
		/// </example>
		public string CreateNewJobUsingMapName(string SessionId, string ProcessName, 
			Variable[] InitParams)
		{
			// Same pattern as CreateNewJob, except that the process is looked up by its name
			// rather than its id.
			try
			{
				// The initialisation variables use the same conversion as CreateNewJob.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The job id is cast from the VARIANT result. Any non-string return throws
				// InvalidCastException, which is not translated.
				return (string)m_MTSController.CreateNewJobUsingMapName(SessionId, 
					ProcessName, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Creates a case from a process id and a caller-supplied CaseReference, and returns the
		/// controller's string result. COM errors become SPPException.
		/// </summary>
		public string CreateNewCase(string SessionId, string ProcessId, 
			string CaseReference, Variable[] InitParams)
		{
			// Same try/translate shape as the job creators. Only COMException is caught.
			try
			{
				// Initialisation variables use the same 2-D layout as job creation.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The argument order (session, process, reference, variables) must match the
				// controller's CreateNewCase signature.
				return (string)m_MTSController.CreateNewCase(SessionId, 
					ProcessId, CaseReference, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Name-based twin of CreateNewCase. The process is given by ProcessName instead of
		/// ProcessId.
		/// </summary>
		public string CreateNewCaseUsingMapName(string SessionId, string ProcessName, 
			string CaseReference, Variable[] InitParams)
		{
			// Only COM errors are mapped to SPPException.
			try
			{
				// The variable conversion is shared with every other create call.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// Returns the controller's string result unchanged.
				return (string)m_MTSController.CreateNewCaseUsingMapName(SessionId, 
					ProcessName, CaseReference, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Creates a job inside the existing case identified by CaseJobID, using a process id.
		/// </summary>
		public string CreateJobInCase(string SessionId, string ProcessId, 
			string CaseJobID, Variable[] InitParams)
		{
			// Only COMException is translated; other exceptions pass through.
			try
			{
				// InitParams are converted exactly as for a standalone job.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The parameter order is session, process, case job id, variables.
				return (string)m_MTSController.CreateJobInCase(SessionId, 
					ProcessId, CaseJobID, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Name-based twin of CreateJobInCase.
		/// </summary>
		public string CreateJobInCaseUsingMapName(string SessionId, 
			string ProcessName, string CaseJobID, Variable[] InitParams)
		{
			// Same translation pattern; other exception types are not wrapped.
			try
			{
				// The shared conversion of the initialisation variables.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The case is addressed by its job id; the process by its name.
				return (string)m_MTSController.CreateJobInCaseUsingMapName(SessionId, 
					ProcessName, CaseJobID, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Like CreateJobInCase, but the case is addressed by CaseReference instead of its job id.
		/// </summary>
		public string CreateJobInCaseUsingRef(string SessionId, 
			string ProcessId, string CaseReference, Variable[] InitParams)
		{
			// Only COMException is mapped.
			try
			{
				// The same 2-D variable layout as the other create calls.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// Returns the controller's string result as the new job id.
				return (string)m_MTSController.CreateJobInCaseUsingRef(SessionId, 
					ProcessId, CaseReference, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Combines both alternate lookups: the process by name and the case by reference.
		/// </summary>
		public string CreateJobInCaseUsingRefMapName(string SessionId, string ProcessName, 
			string CaseReference, Variable[] InitParams)
		{
			// Only COM errors are translated.
			try
			{
				// The shared InitParams conversion.
				object[,] vararr= DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// Argument order matches CreateJobInCaseUsingRefMapName on the controller.
				return (string)m_MTSController.CreateJobInCaseUsingRefMapName(SessionId, 
					ProcessName, CaseReference, vararr);
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}
		
		/// <summary>
		/// Creates a <b>Job</b> as an <b>Instance</b> of a <varb>Process</verb>. 
		/// Also returns the first activity which it needs to process.
		/// For example &lt;Expense Report&gt; is an instance of process &lt;Payroll&gt;.
		/// Also sets up the Job to be processed by the &lt;workflow engine&gt;
		/// </summary>
		/// <param name="SessionId">The SessionId of the logged on user.</param>
		/// <param name="ProcessId">ProcessId to identify the process for which we have to 
		/// create an instance. A special character "$" can be used to create a new instance 
		/// of the currently running process like this: <c>CreateNewJob(gSessionId,"$",$)</c>
		/// <br> Each process is identified internally by a unique <varb>ProcessID</varb>.
		/// The ProcessId must match the ProcessID in the Processes Table in the Virtual
		/// Library.</br> </param>
		/// <param name="InitParams">An array of <see cref="VariableValue">VariableValue</see> 
		/// objects which specify initialisation data - values to be pre-loaded into the process. 
		/// Pass an empty array if not needed.
		/// The rules governing which variables can be initialised, and their order 
		/// is identical to that identified for the <see cref="TakePendingActivity">TakePendingActivity
		/// method</see>.</param>
		/// <returns><see cref="ProgressDetails"/> object that contains ProgressDetails 
		/// of the process.</returns>
		/// <example>
		/// <code>
		/// Private Sub btnCreateNewJobAndProgress_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnCreateNewJobAndProgress.Click
		/// 	Dim retDetails As spp.PlatformManagerData.ProgressDetails
		/// 	Dim ldObj As spp.PlatformManager
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retDetails = ldObj.CreateNewJobAndProgress(myGlobalSessionId, editProcessIdCNAP.Text, Nothing)
		/// 		Dim details As spp.PlatformManagerData.CNJActivityDetails
		/// 		Dim detailsarr() As spp.PlatformManagerData.CNJActivityDetails
		///  
		/// 		detailsarr = retDetails.cnjActivityDetails
		/// 		For Each details In detailsarr
		/// 			MessageBox.Show("created jobId: " & details.JobId)
		/// 		Next
		/// 		MessageBox.Show("Job Status: " & retDetails.JobStatus)
		///  
		/// 	Catch sppException As SPPException
		/// 		MessageBox.Show(sppException.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 	End Try
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.ProgressDetails CreateNewJobAndProgress(string SessionId, 
			string ProcessId, Variable[] InitParams)
		{
			// The whole body, including reflection and casts, is inside the try, but only
			// COMException is converted to SPPException.
			try
			{
				// We need this member to return.
				object out_CNJActivity, out_JobStatus;
				// Both out parameters start null so that the ref arguments are definitely assigned
				// before the COM call.
				out_CNJActivity = null;
				out_JobStatus = null;

				// Initialisation variables use the same 2-D conversion as CreateNewJob.
				object[,] vararr = DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The controller returns the new job id as its result, and fills the activity list
				// and job status through the ref arguments.
				object jobId = m_MTSController.CreateNewJobAndProgress(SessionId, ProcessId, 
					vararr, ref out_CNJActivity, ref out_JobStatus);
				// The caller receives a fresh ProgressDetails for every call; no state is kept
				// between calls.
				PlatformManagerData.ProgressDetails returnDetails = 
					new PlatformManagerData.ProgressDetails();
				
				//assing the objects to the return Subclass
				Type CNJActivityDetailsType = 
					Type.GetType("Ralbevel.Spp.PlatformManagerData.CNJActivityDetails",true);

				// This cast requires a string or null VARIANT.
				returnDetails.JobId = (string)jobId;
				//casting because of reference and as casting not valid
				returnDetails.cnjActivityDetails = 
					(PlatformManagerData.CNJActivityDetails[])DataObjectHelper.GetDataObjectsFromArray(
					out_CNJActivity, CNJActivityDetailsType);
				// Unboxing requires a boxed short. A null job status throws
				// NullReferenceException, and any other numeric type throws InvalidCastException.
				returnDetails.JobStatus = (short)out_JobStatus;
				// Returned only after all three fields have been filled.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Creates a <b>Job</b> as an <b>Instance</b> of a <varb>Process</verb>. Also returns the first activity which it needs to process.
		/// For example &lt;Expense Report&gt; is an instance of process &lt;Payroll&gt;.
		/// Also sets up the Job to be processed by the &lt;workflow engine&gt;
		/// </summary>
		/// <param name="SessionId">The SessionId of the logged on user.</param>
		/// <param name="ProcessName">ProcessName to identify the process for which we have to 
		/// create an instance. A special character "$" can be used to create a new instance 
		/// of the currently running process like this: <c>CreateNewJob(gSessionId,"$",$)</c>
		/// <br> Each process is identified internally by a unique <varb>ProcessID</varb>.
		/// The ProcessId must match the ProcessID in the Processes Table in the Virtual
		/// Library.</br> </param>
		/// <param name="InitParams">An array of <see cref="VariableValue">VariableValue</see> 
		/// objects which specify initialisation data - values to be pre-loaded into the process. 
		/// Pass an empty array if not needed.
		/// The rules governing which variables can be initialised, and their order 
		/// is identical to that identified for the <see cref="TakePendingActivity">TakePendingActivity
		/// method</see>.</param>
		/// <returns><see cref="ProgressDetails"/> object that contains ProgressDetails 
		/// of the process.</returns>
		///  <example>
		/// <code>
		/// Private Sub btnCreateNewJobAndProgressUsingName_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnCreateNewJobAndProgressUsingName.Click
		/// 	Dim retDetails As spp.PlatformManagerData.ProgressDetails
		/// 	Dim ldObj As spp.PlatformManager
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		retDetails = ldObj.CreateNewJobAndProgressUsingName(myGlobalSessionId, "CreateJobProcess", Nothing)
		/// 		Dim details As spp.PlatformManagerData.CNJActivityDetails
		/// 		Dim detailsarr() As spp.PlatformManagerData.CNJActivityDetails
		///  
		/// 		detailsarr = retDetails.cnjActivityDetails
		/// 		For Each details In detailsarr
		/// 			MessageBox.Show("created jobId: " & details.JobId)
		/// 		Next
		/// 		MessageBox.Show("Job Status: " & retDetails.JobStatus)
		///  
		/// 	Catch sppException As SppException
		/// 		MessageBox.Show(sppException.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 	End Try
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.ProgressDetails CreateNewJobAndProgressUsingName(string SessionId, 
			string ProcessName, Variable[] InitParams)
		{
			// Name-based twin of CreateNewJobAndProgress, with the same conversions and the same
			// exception mapping.
			try
			{
				// We need this member to return.
				object out_CNJActivity, out_JobStatus;
				// Both out values start null so they can be passed by ref.
				out_CNJActivity = null;
				// JobStatus is later unboxed, so the controller must set this to a short.
				out_JobStatus = null;

				// The shared conversion of the initialisation variables.
				object[,] vararr = DataObjectHelper.getArrayFromVariableObjects(InitParams);
				// The process is looked up by name. Otherwise the out contract matches the
				// id-based version.
				object jobId = m_MTSController.CreateNewJobAndProgressUsingName(SessionId, ProcessName, 
					vararr, ref out_CNJActivity, ref out_JobStatus);
				// Each call builds a new result object.
				PlatformManagerData.ProgressDetails returnDetails = 
					new PlatformManagerData.ProgressDetails();
				
				//assing the objects to the return Subclass
				Type CNJActivityDetailsType = Type.GetType("Ralbevel.Spp.PlatformManagerData.CNJActivityDetails",true);
				// The job id comes from the call's return value, not from an out parameter.
				returnDetails.JobId = (string)jobId;

				//casting because of reference and as casting not valid
				returnDetails.cnjActivityDetails = (PlatformManagerData.CNJActivityDetails[])DataObjectHelper.GetDataObjectsFromArray(out_CNJActivity, CNJActivityDetailsType);
				// The same unboxing rule applies: this must be a boxed short, never null.
				returnDetails.JobStatus = (short)out_JobStatus;
				// Returned only after all fields have been set.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Takes the very first activity that is pending at the process instance.
		/// </summary>
		/// <param name="SessionId">The Session Id of the currently logged on user.</param>
		/// <param name="JobId">The JobId (an instance of the process)</param>
		/// <param name="EPCount">Embedded Process Count.
		/// <list type="nobullet">
		/// <item>
		/// <description>Set to 0 at the top level, and is sticky throughout the job</description>
		/// </item>
		/// <item>
		/// <description>Incremented and stuck to the lower level Jobs when a Create(Job)
		/// method is called within the activity.</description>
		/// </item>
		/// <item>
		/// <description>Returned to 0 when the created job completes.</description>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns><see cref="PendingActivity"/> object specifying the details of the very activity 
		/// that is pending.</returns>
		/// <example>
		/// <code>
		/// This code shows how the methods in this class can be used to drive a Spp
		/// business process. It assumed that a process named 'Simple Example' has been
		/// successfully imported into Spp as outlined in the APIDEV Starter Kit.
		/// <br>&nbsp;</br>
		/// Private Sub btnSimpleExample_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnSimpleExample.Click
		/// 	Dim ldObj As spp.PlatformManager
		/// 	Dim actObj As spp.ActivityManager
		/// 	Dim PendingActivityDetails As spp.PlatformManagerData.PendingActivity
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		///  
		/// 		'Logon : do the Logon called by name, since this method does not authenticate against password.
		/// 		Dim retDetails As spp.PlatformManagerData.LogonDetails
		/// 		retDetails = ldObj.Logon(editLogonName.Text, 0, True)
		///  
		/// 		If retDetails.Found = True Then
		/// 			'Create a new instance of the process called by Name (well actually ProcessID)
		/// 			Dim JobID As String
		/// 			JobID = ldObj.CreateNewJob(retDetails.SessionId, "Simple_Example$Process", Nothing)
		/// 		Else
		/// 			MessageBox.Show("Logon Failed", "VBSPPClient", MessageBoxButtons.OK, MessageBoxIcon.Error)
		/// 		End If
		///  
		/// 		'Obtain the very first activity that is pending at the process instance.
		/// 		PendingActivityDetails = ldObj.TakePendingActivity(retDetails.SessionId, JobID, EPCount:=0, NodeId:=0)
		/// 		'EPCount = 0....
		/// 		'This is always set to 0 at the top level, and is sticky throughout the job.
		/// 		'It would be incremented and stuck to the lower level Jobs when an Activity_Service component
		/// 		'initiates (thru SPSCreateJob) for a lower level job, and would be reset to ( the value
		/// 		'for the original Activity_Service component caller before SPSCreateJob ) after the
		/// 		'lower level job completes.
		/// 		'Consider broken promises any manifestation as a sale job created from level 2 of the payroll process
		/// 		'would be a level 3 process that would still be passed an EPCount of 0 .
		///  
		/// 		'NodeID = 0
		/// 		'This must always be set to 0  when the process is initially kicked off
		///  
		/// 		'----------------------------------------------------- 
		/// 		'HANDLE THE ACTIVITY 
		/// 		'----------------------------------------------------- 
		/// 		'Validate the return from TakePendingActivity 
		/// 		'We have set up the Process - 'Simple Example' to have a variable with a name of 'Inidicator'
		/// 		'Value that this variable receives determines whether the process Branches.
		/// 		'Look for OK, all is well!!!
		/// 		Dim OutputVariable As spp.PlatformManagerData.Variable
		/// 		For Each OutputVariable In PendingActivityDetails.OutputVariables
		/// 			If OutputVariable.Name = "Indicator" Then
		/// 				If OutputVariable.InitialValues(0) = "OK" Then
		/// 					MessageBox.Show("Vars: " & OutputVariable.Name & OutputVariable.InitialValues(0))
		/// 				Else
		/// 					MessageBox.Show("Vars Invalid: " & OutputVariable.Name & OutputVariable.InitialValues(0))
		/// 				End If
		/// 			End If
		/// 		Next OutputVariable
		///  
		/// 		'End the Activity
		/// 		Dim InputVariablesArray(10) As spp.PlatformManagerData.Variable
		/// 		Dim InputVariable1 As spp.PlatformManagerData.Variable
		/// 		InputVariable1 = New spp.PlatformManagerData.Variable
		/// 		InputVariablesArray(0) = InputVariable1
		/// 		InputVariablesArray(0).Name = "Indicator"
		/// 		InputVariablesArray(0).ValueCount = 1
		/// 		InputVariablesArray(0).InitialValues(0) = "OK"
		/// 		'End IO needed
		/// 		actObj = New spp.ActivityManager
		/// 		'This is ending the activity that has been taken above - notice the same parameters being passed
		/// 		'to the ActivityComplete method.
		/// 		Call actObj.ActivityComplete(retDetails.SessionId, JobID, InputVariablesArray, EmbeddedProcessCount:=0, NodeId:=0)
		///  
		/// 		'----------------------------------------------------- 
		/// 		'END OF HANDLE THE ACTIVITY 
		/// 		'----------------------------------------------------- 
		/// 		'----------------------------------------------------- 
		/// 		'Now we Branch... 
		/// 		'Notice that we are now just emulating the same code again. 
		/// 		'we really ought to put our fingers to our function keys and build a routine.
		/// 		'----------------------------------------------------- 
		/// 		'Obtain the Pending Activity
		/// 		PendingActivityDetails = ldObj.TakePendingActivity(retDetails.SessionId, JobID, EPCount:=0, NodeId:=0)
		///  
		/// 		'----------------------------------------------------- 
		/// 		'HANDLE THE ACTIVITY 
		/// 		'----------------------------------------------------- 
		/// 		'Validate the return from TakePendingActivity 
		/// 		'We have set up the Process - to receive the value 'OK' for the 'Indicator' Variable
		/// 		For Each OutputVariable In PendingActivityDetails.OutputVariables
		/// 			If OutputVariable.Name = "Indicator" Then
		/// 				If OutputVariable.InitialValues(0) = "OK" Then
		/// 					MessageBox.Show("Vars: " & OutputVariable.Name & OutputVariable.InitialValues(0))
		/// 				Else
		/// 					MessageBox.Show("Vars Invalid: " & OutputVariable.Name & OutputVariable.InitialValues(0))
		/// 				End If
		/// 			End If
		/// 		Next OutputVariable
		///  
		/// 		'End the Activity
		/// 		'In the pending activity above ( in this code), we were sent the variable 'Indicator' with a
		/// 		'value OK at the initial value array element 0.
		/// 		'No output needed
		/// 		actObj = New spp.ActivityManager
		/// 		'This is ending the activity that has been taken above - notice the same parameters being passed
		/// 		'to the ActivityComplete method.
		/// 		Dim OutputVariablesArray(10) As spp.PlatformManagerData.Variable
		/// 		Call actObj.ActivityComplete(retDetails.SessionId, JobID, OutputVariablesArray, EmbeddedProcessCount:=0, NodeId:=0)
		///  
		/// 	Catch sppExceptionVar As spp.SppException
		/// 		'We have set up the Process - 'Simple Example' to have a variable with a name of 'Inidicator'
		/// 		'Value that this variable receives determines whether the process Branches.
		/// 		MessageBox.Show("Var Error: " & sppExceptionVar.Message)
		/// 		MessageBox.Show("Called Source: " & sppExceptionVar.CalledProcessID)
		/// 	Catch sppExceptionProc As spp.SppException
		/// 		MessageBox.Show("Process Error: " & sppExceptionProc.Message)
		/// 		MessageBox.Show("Called Source: " & sppExceptionProc.CalledProcessID)
		/// 	Catch e As Exception
		/// 		MessageBox.Show("Error: " & e.Message)
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 		retDetails = Nothing
		/// 	End Try
		///  
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.PendingActivity TakePendingActivity(string SessionId, 
			string JobId, short EPCount, short NodeId)
		{
			// TakePendingActivity3 is the controller method used here. The other
			// TakePendingActivity methods call numbered variants that return more out values.
			try
			{
				// We need this member to return.
				object IName_Out, IType_Out, IDue_Out, IPriority_Out, 
					IScript_Out, IProgid_Out, iNewJobId_out;
				// The four variable lists come back as untyped arrays and are converted to
				// Variable[] after the call.
				object inputVarOut = null, outputVarOut = null, cnjInitVarOut = null, cnjOutVarOut = null;
				object MethodNo, ScriptProgId, UseScriptPreLoad, PreloadScript, AssocFile;
				// Receives the transactional info list, which is later converted to
				// TransactionalInfo[].
				object otransinfo = null;

				//SharePoint
				object soRef = null;
				// These SharePoint-related out values must be set by the controller; the casts
				// below assume a string or a boxed double.
				object soStartMethod=null, soClassNamespace=null, soCurProcId=null, dCurVersion=null;

				//assign objects
				IName_Out = null;
				// Every ref argument must be definitely assigned before the call, which is why
				// each one is nulled here.
				IType_Out = null;
				// Later unboxed as DateTime, so a null due date throws.
				IDue_Out = null;
				// Later unboxed as short, so the controller must supply a value.
				IPriority_Out = null;
				// Cast to string; null is allowed.
				IScript_Out = null;
				// Cast to string; null is allowed.
				IProgid_Out = null;
				// Cast to string; null is allowed.
				iNewJobId_out = null;
				// Duplicates the declaration initialiser and has no further effect.
				inputVarOut = null; 
				// Duplicates the declaration initialiser and has no further effect.
				outputVarOut = null; 
				// Duplicates the declaration initialiser and has no further effect.
				cnjInitVarOut = null; 
				// Duplicates the declaration initialiser and has no further effect.
				cnjOutVarOut = null;
				// MethodNo may stay null. It is the only out value here that is checked before
				// unboxing.
				MethodNo = null;
				// Cast to string; null is allowed.
				ScriptProgId = null;
				// Later unboxed as bool, so null throws.
				UseScriptPreLoad = null;
				// Cast to string; null is allowed.
				PreloadScript = null;
				// Cast to string; null is allowed.
				AssocFile = null;

				// Specify the version of PlatformManager we want to use
				this.m_MTSController.TakePendingActivity3(SessionId, JobId, EPCount, 
					NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, 
					ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, 
					ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, 
					ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, 
					ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, 
					ref soClassNamespace, ref soCurProcId, ref dCurVersion);

				// Get the details returned from TakePendingActivity
				PlatformManagerData.PendingActivity returnDetails = new PlatformManagerData.PendingActivity();

				//Variable class refernec needed to pass to cast each element of the array
				Type VariablesType = ((Variable) new Variable()).GetType();

				//assing the objects to the return Subclass
				Type TransactionalInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				// Each cast below assumes the VARIANT type the controller returns. A mismatch
				// throws InvalidCastException, which is not converted.
				returnDetails.ActivityName = (string)IName_Out;
				// Unboxing a short requires the exact boxed type; a boxed int, for example, fails
				// here.
				returnDetails.ActivityType = (short)IType_Out;
				// DueDate must be non-null; a null VARIANT makes this unboxing throw.
				returnDetails.DueDate = (DateTime)IDue_Out;
				// Priority must be a boxed short.
				returnDetails.Priority = (short)IPriority_Out;
				// Reference casts accept null, so string fields may end up null.
				returnDetails.Script = (string)IScript_Out;
				// Null is allowed.
				returnDetails.ProgId = (string)IProgid_Out;
				// Null is allowed when no new job is involved.
				returnDetails.CreateNewJobId = (string)iNewJobId_out;

				//casting because arrays are passwd by refernec and as casting not valid
				returnDetails.InputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(inputVarOut, VariablesType);
				// Output variables are converted the same way as the inputs above.
				returnDetails.OutputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(outputVarOut, VariablesType);
				// Variables for creating a new job are converted the same way.
				returnDetails.CNJInitVars       =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjInitVarOut, VariablesType);
				// The same conversion applies to the new-job output variables.
				returnDetails.CNJOutVars        =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjOutVarOut, VariablesType);
				// If the controller returns no method number, MethodNo keeps the default from
				// PendingActivity instead of throwing.
				if(MethodNo != null)
					returnDetails.MethodNo		=	(short)MethodNo;
				returnDetails.ScriptProgId		=	(string)ScriptProgId;
				// There is no null guard here, unlike MethodNo; a missing value throws.
				returnDetails.UseScriptPreLoad	=	(bool)UseScriptPreLoad;
				// Null is allowed.
				returnDetails.PreloadScript		=	(string)PreloadScript;
				// Null is allowed.
				returnDetails.AssocFile			=	(string)AssocFile;
				// Converted through reflection with the TransactionalInfo type resolved above.
				returnDetails.transInfo			=	(PlatformManagerData.TransactionalInfo[])	DataObjectHelper.GetDataObjectsFromArray(otransinfo, TransactionalInfoType);

				// The references arrive as a 2-D object array and are flattened to a string array.
				string[] strRef	=	DataObjectHelper.Get1dStrArrayFrom2dObjArray(soRef);

				// Assigned as returned by the helper.
				returnDetails.References = strRef;
				// Null is allowed.
				returnDetails.StartMethod		=	(string)soStartMethod;
				// Null is allowed.
				returnDetails.ClassNamespace	=	(string)soClassNamespace;
				// Null is allowed.
				returnDetails.CurrentProcessID	=	(string)soCurProcId;
				// CurrentVersion must be a boxed double; null or any other numeric type throws.
				returnDetails.CurrentVersion	=	(double)dCurVersion;

				// Returned only when every cast has succeeded.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Takes the very first activity that is pending at the process instance.
		/// </summary>
		/// <param name="SessionId">The Session id of the currently logged on user.</param>
		/// <param name="JobId">The JobId (an instance of the process)</param>
		/// <param name="EPCount">Embedded Process Count.
		/// <list type="nobullet">
		/// <item>
		/// <description>Set to 0 at the top level, and is sticky throughout the job</description>
		/// </item>
		/// <item>
		/// <description>Incremented and stuck to the lower level Jobs when a Create(Job)
		/// method is called within the activity.</description>
		/// </item>
		/// <item>
		/// <description>Returned to 0 when the created job completes.</description>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns>Details of the very first activity that is pending.</returns>
		public PlatformManagerData.PendingActivity TakePendingActivity4(string SessionId, 
			string JobId, short EPCount, short NodeId)
		{
			// Calls TakePendingActivity4, which adds three new-job descriptors (the CNJ variable
			// id, job type and reference type) to the TakePendingActivity3 outputs.
			try
			{
				// We need this member to return.
				object IName_Out, IType_Out, IDue_Out, IPriority_Out, 
					IScript_Out, IProgid_Out, iNewJobId_out;
				// The variable lists come back untyped and are converted after the call.
				object inputVarOut = null, outputVarOut = null, cnjInitVarOut = null, cnjOutVarOut = null;
				object MethodNo, ScriptProgId, UseScriptPreLoad, PreloadScript, AssocFile;
				// The transactional info is converted after the call.
				object otransinfo = null;

				//SharePoint
				object soRef = null;
				// These out values are cast to string, and the last one to double.
				object soStartMethod=null, soClassNamespace=null, soCurProcId=null, dCurVersion=null;

				// Returned from V11.6.0.10
				object oCNJVarID_Out = null, oCNJJobType_Out = null, oCNJUsingRefType_Out = null;

				//assign objects
				IName_Out = null;
				// Each ref argument is assigned before the call, as C# requires.
				IType_Out = null;
				// Later unboxed as DateTime, so the controller must return a value.
				IDue_Out = null;
				// Later unboxed as short.
				IPriority_Out = null;
				// Null is allowed.
				IScript_Out = null;
				// Null is allowed.
				IProgid_Out = null;
				// Null is allowed.
				iNewJobId_out = null;
				// Repeats the declaration initialiser.
				inputVarOut = null; 
				// Repeats the declaration initialiser.
				outputVarOut = null; 
				// Repeats the declaration initialiser.
				cnjInitVarOut = null; 
				// Repeats the declaration initialiser.
				cnjOutVarOut = null;
				// May stay null, which the guard below allows.
				MethodNo = null;
				// Null is allowed.
				ScriptProgId = null;
				// Later unboxed as bool; null throws.
				UseScriptPreLoad = null;
				// Null is allowed.
				PreloadScript = null;
				// Null is allowed.
				AssocFile = null;

				// Specify the version of PlatformManager we want to use
				m_MTSController.TakePendingActivity4(SessionId, JobId, EPCount, 
					NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, 
					ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, 
					ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, 
					ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, 
					ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod,
					ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, 
					ref oCNJJobType_Out, ref oCNJUsingRefType_Out);
				
				// Uses the same PendingActivity type as TakePendingActivity, filled with the three
				// extra CNJ fields.
				PlatformManagerData.PendingActivity returnDetails = 
					new PlatformManagerData.PendingActivity();
				//Variable class refernec needed to pass to cast each element of the array
				Type VariablesType = ((Variable) new Variable()).GetType();

				//assing the objects to the return Subclass
				Type TransactionalInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				// The casts below follow the same type rules as in TakePendingActivity.
				returnDetails.ActivityName = (string)IName_Out;
				// Requires a boxed short.
				returnDetails.ActivityType = (short)IType_Out;
				// Requires a non-null DateTime.
				returnDetails.DueDate = (DateTime)IDue_Out;
				// Requires a boxed short.
				returnDetails.Priority = (short)IPriority_Out;
				// Null is allowed.
				returnDetails.Script = (string)IScript_Out;
				// Null is allowed.
				returnDetails.ProgId = (string)IProgid_Out;
				// Null is allowed.
				returnDetails.CreateNewJobId = (string)iNewJobId_out;
				// Null is allowed.
				returnDetails.CNJVarId = (string)oCNJVarID_Out;
				// Cast to string here. TakePendingActivity6 and TakePendingActivity7 unbox the
				// same out value as a short.
				returnDetails.CNJJobType = (string)oCNJJobType_Out;
				// Cast to string, with the same contrast to the later variants.
				returnDetails.CNJRefType = (string)oCNJUsingRefType_Out;

				//casting because arrays are passwd by refernec and as casting not valid
				returnDetails.InputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(inputVarOut, VariablesType);
				// Converted to Variable[], the same as the inputs.
				returnDetails.OutputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(outputVarOut, VariablesType);
				// Converted to Variable[].
				returnDetails.CNJInitVars       =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjInitVarOut, VariablesType);
				// Converted to Variable[].
				returnDetails.CNJOutVars        =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjOutVarOut, VariablesType);
				// The null guard keeps the default MethodNo when the controller returns none.
				if(MethodNo != null)
					returnDetails.MethodNo		=	(short)MethodNo;
				// Null is allowed.
				returnDetails.ScriptProgId		=	(string)ScriptProgId;
				// Throws when null.
				returnDetails.UseScriptPreLoad	=	(bool)UseScriptPreLoad;
				// Null is allowed.
				returnDetails.PreloadScript		=	(string)PreloadScript;
				// Null is allowed.
				returnDetails.AssocFile			=	(string)AssocFile;
				// Converted through reflection to TransactionalInfo[].
				returnDetails.transInfo			=	(PlatformManagerData.TransactionalInfo[])	DataObjectHelper.GetDataObjectsFromArray(otransinfo, TransactionalInfoType);

				// The 2-D reference array is flattened to strings.
				string[] strRef	=	DataObjectHelper.Get1dStrArrayFrom2dObjArray(soRef);

				// Assigned as returned.
				returnDetails.References = strRef;
				// Null is allowed.
				returnDetails.StartMethod		=	(string)soStartMethod;
				// Null is allowed.
				returnDetails.ClassNamespace	=	(string)soClassNamespace;
				// Null is allowed.
				returnDetails.CurrentProcessID	=	(string)soCurProcId;
				// Requires a boxed double.
				returnDetails.CurrentVersion	=	(double)dCurVersion;
				// Returned after every field has been set.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Takes the very first activity that is pending at the process instance.
		/// </summary>
		/// <param name="SessionId">The Session id of the currently logged on user.</param>
		/// <param name="JobId">The Job id (an instance of the process).</param>
		/// <param name="EPCount">Embedded Process Count.
		/// <list type="nobullet">
		/// <item>
		/// <description>Set to 0 at the top level, and is sticky throughout the job</description>
		/// </item>
		/// <item>
		/// <description>Incremented and stuck to the lower level Jobs when a Create(Job)
		/// method is called within the activity.</description>
		/// </item>
		/// <item>
		/// <description>Returned to 0 when the created job completes.</description>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns>Details of the very first activity that is pending at the process instance. 
		/// The objects returned include all of those described in <see cref=
		/// "Ralbevel.SppMTSController.PlatformManager.TakePendingActivity4"> the TakePendingActivity4 method
		/// </see> and:
		///<list type="nobullet">
		///<item>
		///<description><see cref="FormSections">FormSections</see></description>
		///</item>
		///<item>
		///<description><see cref="Form">Form</see></description>
		///</item>
		///</list>
		/// </returns>
		public PlatformManagerData.PendingActivity2 TakePendingActivity5(string SessionId, 
			string JobId, short EPCount, short NodeId)
		{
			// Calls TakePendingActivity5, which adds the form sections and the form to the
			// TakePendingActivity4 outputs, and returns PendingActivity2.
			try
			{
				// We need this member to return.
				object IName_Out, IType_Out, IDue_Out, IPriority_Out, 
					IScript_Out, IProgid_Out, iNewJobId_out;
				// Variable lists are converted after the call.
				object inputVarOut = null, outputVarOut = null, cnjInitVarOut = null, cnjOutVarOut = null;
				object MethodNo, ScriptProgId, UseScriptPreLoad, PreloadScript, AssocFile;
				// Transactional info is converted after the call.
				object otransinfo = null;

				// Returned from V11.6.0.10
				object oCNJVarID_Out = null, oCNJJobType_Out = null, oCNJUsingRefType_Out = null;
				
				//SharePoint
				object soRef = null;
				// These out values are cast as in TakePendingActivity4.
				object soStartMethod=null, soClassNamespace=null, soCurProcId=null, dCurVersion=null;
				// The form sections and the form are both cast to string, so null is allowed.
				object soFormSection=null, soForm=null;

				//assign objects
				IName_Out = null;
				// Assigned before the call so it can be passed by ref.
				IType_Out = null;
				// Later unboxed as DateTime.
				IDue_Out = null;
				// Later unboxed as short.
				IPriority_Out = null;
				// Null is allowed.
				IScript_Out = null;
				// Null is allowed.
				IProgid_Out = null;
				// Null is allowed.
				iNewJobId_out = null;
				// Repeats the declaration initialiser.
				inputVarOut = null; 
				// Repeats the declaration initialiser.
				outputVarOut = null; 
				// Repeats the declaration initialiser.
				cnjInitVarOut = null; 
				// Repeats the declaration initialiser.
				cnjOutVarOut = null;
				// May stay null; the guard below handles that.
				MethodNo = null;
				// Null is allowed.
				ScriptProgId = null;
				// Later unboxed as bool; null throws.
				UseScriptPreLoad = null;
				// Null is allowed.
				PreloadScript = null;
				// Null is allowed.
				AssocFile = null;

				// Specify the version of PlatformManager we want to use
				this.m_MTSController.TakePendingActivity5(SessionId, JobId, EPCount, 
					NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, 
					ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, 
					ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, 
					ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, 
					ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, 
					ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, 
					ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref soFormSection, ref soForm);

				// Get the details returned from TakePendingActivity
				PlatformManagerData.PendingActivity2 returnDetails = 
					new PlatformManagerData.PendingActivity2();

				//Variable class refernec needed to pass to cast each element of the array
				Type VariablesType = ((Variable) new Variable()).GetType();

				//assing the objects to the return Subclass
				Type TransactionalInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				// The casts follow the rules of TakePendingActivity4, with the two form fields
				// added.
				returnDetails.ActivityName		=	(string)IName_Out;
				// Requires a boxed short.
				returnDetails.ActivityType		=	(short)IType_Out;
				// Requires a non-null DateTime.
				returnDetails.DueDate			=	(DateTime)IDue_Out;
				// Requires a boxed short.
				returnDetails.Priority			=	(short)IPriority_Out;
				// Null is allowed.
				returnDetails.Script			=	(string)IScript_Out;
				// Null is allowed.
				returnDetails.ProgId			=	(string)IProgid_Out;
				// Null is allowed.
				returnDetails.CreateNewJobId	=	(string)iNewJobId_out;
				// Null is allowed.
				returnDetails.CNJVarId          =   (string)oCNJVarID_Out;
				// Still cast to string in this variant.
				returnDetails.CNJJobType        =   (string)oCNJJobType_Out;
				// Still cast to string in this variant.
				returnDetails.CNJRefType        =   (string)oCNJUsingRefType_Out;
				// Form data is passed through as a string without parsing.
				returnDetails.FormSections		=	(string)soFormSection;
				// Null is allowed.
				returnDetails.Form				=	(string)soForm;

				//casting because arrays are passwd by refernec and as casting not valid
				returnDetails.InputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(inputVarOut, VariablesType);
				// Uses Variable[], not Variable2[]; Variable2[] starts with TakePendingActivity6.
				returnDetails.OutputVariables	=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(outputVarOut, VariablesType);
				// Converted to Variable[].
				returnDetails.CNJInitVars       =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjInitVarOut, VariablesType);
				// Converted to Variable[].
				returnDetails.CNJOutVars        =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjOutVarOut, VariablesType);
				// Skipped when the controller returns no method number.
				if(MethodNo != null)
					returnDetails.MethodNo		=	(short)MethodNo;
				// Null is allowed.
				returnDetails.ScriptProgId		=	(string)ScriptProgId;
				// Throws when null.
				returnDetails.UseScriptPreLoad	=	(bool)UseScriptPreLoad;
				// Null is allowed.
				returnDetails.PreloadScript		=	(string)PreloadScript;
				// Null is allowed.
				returnDetails.AssocFile			=	(string)AssocFile;
				// Converted through reflection.
				returnDetails.transInfo			=	(PlatformManagerData.TransactionalInfo[])	DataObjectHelper.GetDataObjectsFromArray(otransinfo, TransactionalInfoType);

				// Flattened to a string array.
				string[] strRef	=	DataObjectHelper.Get1dStrArrayFrom2dObjArray(soRef);

				// Assigned as returned.
				returnDetails.References		=	strRef;
				// Null is allowed.
				returnDetails.StartMethod		=	(string)soStartMethod;
				// Null is allowed.
				returnDetails.ClassNamespace	=	(string)soClassNamespace;
				// Null is allowed.
				returnDetails.CurrentProcessID	=	(string)soCurProcId;
				// Requires a boxed double.
				returnDetails.CurrentVersion	=	(double)dCurVersion;

				// Returned only when every cast has succeeded.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Takes the very first activity that is pending at the process instance.
		/// </summary>
		/// <param name="SessionId">The Session id of the currently logged on user.</param>
		/// <param name="JobId">The Job id (an instance of the process).</param>
		/// <param name="EPCount">Embedded Process Count.
		/// <list type="nobullet">
		/// <item>
		/// <description>Set to 0 at the top level, and is sticky throughout the job</description>
		/// </item>
		/// <item>
		/// <description>Incremented and stuck to the lower level Jobs when a Create(Job)
		/// method is called within the activity.</description>
		/// </item>
		/// <item>
		/// <description>Returned to 0 when the created job completes.</description>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns>Details of the very first activity that is pending at the process instance. 
		/// The objects returned include all of those returned by the TakePendingActivity4 
		/// method and in addition:
		///<list type="nobullet">
		///<item>
		///<description><see cref="InputVariables">InputVariables2</see> (this is only if you want the 
		///namespace on your variables)</description>
		///</item>
		///<item>
		///<description><see cref="OutputVariables">OutputVariables2</see> (this is only if you want the
		///namespace on your variables)</description>
		///</item>
		///</list>
		///</returns>
		/// <example>
		/// <code>
		/// 	Private Sub btnCompleteAct_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnCompleteAct.Click
		/// 	Dim myActManager As spp.ActivityManager
		/// 	myActManager = New spp.ActivityManager
		///  
		/// 	'output variables
		/// 	Dim outvars As New PlatformManagerData.Variable2
		/// 	outvars.Name = "Value3"
		/// 	outvars.ValueCount = 1
		/// 	outvars.InitialValues = New %%%%(0) {"Value3"}
		/// 	outvars.NameSpace = "3"
		///  
		/// 	'you can happily copy above lines for each variable you have.
		/// 	'ideally you would add this code into a for each loop and insert a name collection
		/// 	'containing the variable names
		///  
		/// 	'outvars now needs to be entered into the *output variables2* array of outVars
		/// 	outvars2.outVars(0) = outvars
		///  
		/// 	'we no longer have an input array in the spp 2 activity manager
		/// 	Call myActManager.ActivityComplete(myGlobalSessionId, "Doc1$hello1vb", outvars2.outVars, 0, 2)
		///  
		/// 	'name of doc, javadoc, javah, javaversion
		/// 	Dim mydoc As String = "docname"
		/// 	Dim javadoc As String = "docjavadoc"
		/// 	Dim javah As String = "docjavah"
		/// 	Dim javaversion As String = "docjavaversion"
		/// 	Dim myDocManager As spp.DocumentManager
		/// 	myDocManager = New spp.DocumentManager
		///  
		/// 	Dim revComment As String = "no changes as yet"
		/// 	Dim param As Boolean = True
		/// 	Dim version As Double = 1.0
		/// 	'inserts the document into the  project...
		/// 	myDocManager.CreateDocument(myGlobalSessionId, "Doc1", mydoc, javadoc, javah, _
		/// 	javaversion, revComment, param, version)
		///  
		/// 	Dim docId As String
		/// 	docId = "Doc1$simplevb"
		/// 	'This code binds the current running SPP Business process to a Doc
		/// 	Call myDocManager.AddRelatedResource("Doc1$simplevb", docId)
		/// 	Catch spperr As spp.SppException
		/// 		MsgBox(spperr.Message & "|" & spperr.ErrorNumber & "|" & spperr.ErrorSource)
		/// 	Catch e As Exception
		/// 	Finally
		/// End Sub
		/// </code>
		/// </example>
		public PlatformManagerData.PendingActivity3 TakePendingActivity6(string SessionId, string JobId, 
			short EPCount, short NodeId)
		{
			// Calls TakePendingActivity6 with the same out list as TakePendingActivity5. The
			// differences are that the input and output variables become Variable2 and the CNJ
			// type codes become shorts.
			try
			{
				// We need this member to return.
				object IName_Out, IType_Out, IDue_Out, IPriority_Out, 
					IScript_Out, IProgid_Out, iNewJobId_out;
				// These four lists come back untyped and are converted after the call.
				object inputVarOut = null, outputVarOut = null, cnjInitVarOut = null, cnjOutVarOut = null;
				object MethodNo, ScriptProgId, UseScriptPreLoad, PreloadScript, AssocFile;
				// Converted after the call.
				object otransinfo = null;

				// Returned from V11.6.0.10
				object oCNJVarID_Out = null, oCNJJobType_Out = null, oCNJUsingRefType_Out = null;
				
				//SharePoint
				object soRef = null;
				// Cast as in the earlier variants.
				object soStartMethod=null, soClassNamespace=null, soCurProcId=null, dCurVersion=null;
				// Null is allowed for both.
				object soFormSection=null, soForm=null;

				//assign objects
				IName_Out = null;
				// Later unboxed as short.
				IType_Out = null;
				// Later unboxed as DateTime.
				IDue_Out = null;
				// Later unboxed as short.
				IPriority_Out = null;
				// Null is allowed.
				IScript_Out = null;
				// Null is allowed.
				IProgid_Out = null;
				// Null is allowed.
				iNewJobId_out = null;
				// Repeats the declaration initialiser.
				inputVarOut = null; 
				// Repeats the declaration initialiser.
				outputVarOut = null; 
				// Repeats the declaration initialiser.
				cnjInitVarOut = null; 
				// Repeats the declaration initialiser.
				cnjOutVarOut = null;
				// May stay null; it is guarded below.
				MethodNo = null;
				// Null is allowed.
				ScriptProgId = null;
				// Later unboxed as bool.
				UseScriptPreLoad = null;
				// Null is allowed.
				PreloadScript = null;
				// Null is allowed.
				AssocFile = null;

				// Specify the version of PlatformManager we want to use
				m_MTSController.TakePendingActivity6(SessionId, JobId, EPCount, 
					NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, 
					ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, 
					ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, 
					ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, 
					ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod,
					ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, 
					ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref soFormSection, ref soForm);

				// Get the details returned from TakePendingActivity
				PlatformManagerData.PendingActivity3 returnDetails = new PlatformManagerData.PendingActivity3();

				//Variable class refernec needed to pass to cast each element of the array
				Type Variables2Type = ((Variable2) new Variable2()).GetType();
				// Still needed, because the CNJ variable lists stay Variable[] while the input and
				// output lists use Variable2.
				Type VariablesType = ((Variable) new Variable()).GetType();

				//assing the objects to the return Subclass
				Type TransactionalInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				// The cast rules match the earlier variants except for the CNJ type codes.
				returnDetails.ActivityName		=	(string)IName_Out;
				// Requires a boxed short.
				returnDetails.ActivityType		=	(short)IType_Out;
				// Requires a non-null DateTime.
				returnDetails.DueDate			=	(DateTime)IDue_Out;
				// Requires a boxed short.
				returnDetails.Priority			=	(short)IPriority_Out;
				// Null is allowed.
				returnDetails.Script			=	(string)IScript_Out;
				// Null is allowed.
				returnDetails.ProgId			=	(string)IProgid_Out;
				// Null is allowed.
				returnDetails.CreateNewJobId	=	(string)iNewJobId_out;
				// Null is allowed.
				returnDetails.CNJVarId          =   (string)oCNJVarID_Out;
				// In this variant the job type is unboxed as a short, so it is guarded against
				// null. When it is null, the result keeps its default.
				if(oCNJJobType_Out!=null)
					returnDetails.CNJJobType        =	(short)oCNJJobType_Out;
				// The same null guard applies to the reference type.
				if(oCNJUsingRefType_Out!=null)
					returnDetails.CNJRefType        =	(short)oCNJUsingRefType_Out;
				// Null is allowed.
				returnDetails.FormSections		=	(string)soFormSection;
				// Null is allowed.
				returnDetails.Form				=	(string)soForm;

				//casting because arrays are passwd by refernec and as casting not valid
				returnDetails.InputVariables	=	(Variable2[])		DataObjectHelper.GetDataObjectsFromArray(inputVarOut, Variables2Type);
				// Output variables are converted to Variable2[] too.
				returnDetails.OutputVariables	=	(Variable2[])		DataObjectHelper.GetDataObjectsFromArray(outputVarOut, Variables2Type);
				// The new-job variables stay Variable[].
				returnDetails.CNJInitVars       =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjInitVarOut, VariablesType);
				// Stays Variable[].
				returnDetails.CNJOutVars        =	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjOutVarOut, VariablesType);
				// Skipped when the controller returns no method number.
				if(MethodNo != null)
					returnDetails.MethodNo		=	(short)MethodNo;
				// Null is allowed.
				returnDetails.ScriptProgId		=	(string)ScriptProgId;
				// Throws when null.
				returnDetails.UseScriptPreLoad	=	(bool)UseScriptPreLoad;
				// Null is allowed.
				returnDetails.PreloadScript		=	(string)PreloadScript;
				// Null is allowed.
				returnDetails.AssocFile			=	(string)AssocFile;
				// Converted through reflection.
				returnDetails.transInfo			=	(PlatformManagerData.TransactionalInfo[])	DataObjectHelper.GetDataObjectsFromArray(otransinfo, TransactionalInfoType);

				// Flattened to a string array.
				string[] strRef	=	DataObjectHelper.Get1dStrArrayFrom2dObjArray(soRef);

				// Assigned as returned.
				returnDetails.References		=	strRef;
				// Null is allowed.
				returnDetails.StartMethod		=	(string)soStartMethod;
				// Null is allowed.
				returnDetails.ClassNamespace	=	(string)soClassNamespace;
				// Null is allowed.
				returnDetails.CurrentProcessID	=	(string)soCurProcId;
				// Requires a boxed double.
				returnDetails.CurrentVersion	=	(double)dCurVersion;

				// Returned only when every cast has succeeded.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Takes the very first activity that is pending at the process instance.
		/// </summary>
		/// <param name="SessionId">The Session id of the currently logged on user.</param>
		/// <param name="JobId">The Job id (an instance of the process).</param>
		/// <param name="EPCount">Embedded Process Count.
		/// <list type="nobullet">
		/// <item>
		/// <description>Set to 0 at the top level, and is sticky throughout the job</description>
		/// </item>
		/// <item>
		/// <description>Incremented and stuck to the lower level Jobs when a Create(Job)
		/// method is called within the activity.</description>
		/// </item>
		/// <item>
		/// <description>Returned to 0 when the created job completes.</description>
		/// </item>
		/// </list>
		/// </param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns>Details of the very first activity that is pending at the process instance. 
		/// The objects returned include all of those returned by the TakePendingActivity4 
		/// method and in addition:
		///<list type="nobullet">
		///<item>
		///<description><see cref="InputVariables">InputVariables2</see> (this is only if you want the 
		///namespace on your variables)</description>
		///</item>
		///<item>
		///<description><see cref="OutputVariables">OutputVariables2</see> (this is only if you want the
		///namespace on your variables)</description>
		///</item>
		///<item>
		///<description><see cref="CustomData">CustomData</see></description>
		///</item>
		///<item>
		///<description><see cref="HelpText">HelpText</see></description>
		///</item>
		///</list>
		///</returns>
		public PlatformManagerData.PendingActivity4 TakePendingActivity7(string SessionId, string JobId, 
			short EPCount, short NodeId)
		{
			// Calls TakePendingActivity7, which adds custom data and help text to the
			// TakePendingActivity6 outputs, and returns PendingActivity4.
			try
			{
				// We need this member to return.
				object IName_Out, IType_Out, IDue_Out, IPriority_Out, 
					IScript_Out, IProgid_Out, iNewJobId_out;
				// These lists are converted after the call.
				object inputVarOut = null, outputVarOut = null, cnjInitVarOut = null, cnjOutVarOut = null;
				object MethodNo, ScriptProgId, UseScriptPreLoad, PreloadScript, AssocFile;
				// Converted after the call.
				object otransinfo = null;

				// Returned from V11.6.0.10
				object oCNJVarID_Out = null, oCNJJobType_Out = null, oCNJUsingRefType_Out = null;
				
				//SharePoint
				object soRef = null;
				// Cast as in the earlier variants.
				object soStartMethod=null, soClassNamespace=null, soCurProcId=null, dCurVersion=null;
				// Null is allowed for both.
				object soFormSection=null, soForm=null;

				//new to version 2.51
				object soCustomData = null, soHelpText = null;

				//assign objects
				IName_Out = null;
				// Later unboxed as short.
				IType_Out = null;
				// Later unboxed as DateTime.
				IDue_Out = null;
				// Later unboxed as short.
				IPriority_Out = null;
				// Null is allowed.
				IScript_Out = null;
				// Null is allowed.
				IProgid_Out = null;
				// Null is allowed.
				iNewJobId_out = null;
				// Repeats the declaration initialiser.
				inputVarOut = null; 
				// Repeats the declaration initialiser.
				outputVarOut = null; 
				// Repeats the declaration initialiser.
				cnjInitVarOut = null; 
				// Repeats the declaration initialiser.
				cnjOutVarOut = null;
				// May stay null; it is guarded below.
				MethodNo = null;
				// Null is allowed.
				ScriptProgId = null;
				// Later unboxed as bool.
				UseScriptPreLoad = null;
				// Null is allowed.
				PreloadScript = null;
				// Null is allowed.
				AssocFile = null;
				// Repeats the declaration initialiser.
				soCustomData = null;
				// Repeats the declaration initialiser.
				soHelpText = null;

				// Specify the version of PlatformManager we want to use
				this.m_MTSController.TakePendingActivity7(SessionId, JobId, EPCount, 
					NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, 
					ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, 
					ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, 
					ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, 
					ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod,
					ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, 
					ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref soFormSection,
					ref soForm, ref soCustomData, ref soHelpText);

				// Get the details returned from TakePendingActivity
				PlatformManagerData.PendingActivity4 returnDetails = 
					new PlatformManagerData.PendingActivity4();

				//Variable class refernec needed to pass to cast each element of the array
				Type Variables2Type = ((Variable2) new Variable2()).GetType();
				// The CNJ variable lists still use Variable.
				Type VariablesType = ((Variable) new Variable()).GetType();

				//assing the objects to the return Subclass
				Type TransactionalInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				// The casts follow TakePendingActivity6, plus the two new string fields at the
				// end.
				returnDetails.ActivityName		=	(string)IName_Out;
				// Requires a boxed short.
				returnDetails.ActivityType		=	(short)IType_Out;
				// Requires a non-null DateTime.
				returnDetails.DueDate			=	(DateTime)IDue_Out;
				// Requires a boxed short.
				returnDetails.Priority			=	(short)IPriority_Out;
				// Null is allowed.
				returnDetails.Script			=	(string)IScript_Out;
				// Null is allowed.
				returnDetails.ProgId			=	(string)IProgid_Out;
				// Null is allowed.
				returnDetails.CreateNewJobId	=	(string)iNewJobId_out;
				// Null is allowed.
				returnDetails.CNJVarId          =	(string)oCNJVarID_Out;

				// Null-guarded short unboxing, the same as in TakePendingActivity6.
				if(oCNJJobType_Out!=null)
					returnDetails.CNJJobType        =	(short)oCNJJobType_Out;
				// Null-guarded short unboxing, the same as in TakePendingActivity6.
				if(oCNJUsingRefType_Out!=null)
					returnDetails.CNJRefType        =	(short)oCNJUsingRefType_Out;

				// Null is allowed.
				returnDetails.FormSections		=	(string)soFormSection;
				// Null is allowed.
				returnDetails.Form				=	(string)soForm;

				//casting because arrays are passwd by refernec and as casting not valid
				returnDetails.InputVariables	=	(Variable2[])		DataObjectHelper.GetDataObjectsFromArray(inputVarOut, Variables2Type);
				// Converted to Variable2[].
				returnDetails.OutputVariables	=	(Variable2[])		DataObjectHelper.GetDataObjectsFromArray(outputVarOut, Variables2Type);
				// Converted to Variable[].
				returnDetails.CNJInitVars		=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjInitVarOut, VariablesType);
				// Converted to Variable[].
				returnDetails.CNJOutVars		=	(Variable[])		DataObjectHelper.GetDataObjectsFromArray(cnjOutVarOut, VariablesType);
				// Skipped when the controller returns no method number.
				if(MethodNo != null)
					returnDetails.MethodNo		=	(short)MethodNo;
				// Null is allowed.
				returnDetails.ScriptProgId		=	(string)ScriptProgId;
				// Throws when null.
				returnDetails.UseScriptPreLoad	=	(bool)UseScriptPreLoad;
				// Null is allowed.
				returnDetails.PreloadScript		=	(string)PreloadScript;
				// Null is allowed.
				returnDetails.AssocFile			=	(string)AssocFile;
				// Converted through reflection to TransactionalInfo[].
				returnDetails.transInfo			=	(PlatformManagerData.TransactionalInfo[])	
					DataObjectHelper.GetDataObjectsFromArray(otransinfo, TransactionalInfoType);

				// Flattened to a string array.
				string[] strRef	=	DataObjectHelper.Get1dStrArrayFrom2dObjArray(soRef);

				// Assigned as returned.
				returnDetails.References		=	strRef;
				// Null is allowed.
				returnDetails.StartMethod		=	(string)soStartMethod;
				// Null is allowed.
				returnDetails.ClassNamespace	=	(string)soClassNamespace;
				// Null is allowed.
				returnDetails.CurrentProcessID	=	(string)soCurProcId;
				// Requires a boxed double.
				returnDetails.CurrentVersion	=	(double)dCurVersion;
				// Null is allowed.
				returnDetails.CustomData		=	(string)soCustomData;
				// Null is allowed.
				returnDetails.HelpText			=	(string)soHelpText;
				// Returned only when every cast has succeeded.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Closes down a users logon session.
		/// Closes open activities in progress and turns all pending activities into errors.
		/// Writes a log on trail closure warning record.
		/// </summary>
		/// <param name="SessionId">The sessionid of the currently logged on user.
		/// </param>
		public void LogOff(string SessionId)
		{
			// Only COM failures are mapped to SPPException.
			try
			{
				// The wrapper is named LogOff, but the controller method it calls is spelled
				// Logoff.
				m_MTSController.Logoff(SessionId);
			}
			catch(COMException comEx)
			{
				// The same translation as everywhere else in this class.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}		
		}//Close

		/// <summary>
		/// Logs off each listed session, but refuses the whole batch if it includes the caller's
		/// own session.
		/// </summary>
		public void LogOffUsers(string sessionId, string[] sessionIdsToLogOff)
		{
			// This flag is set before any session is logged off, so the self-check rejects the
			// batch without side effects.
			bool userIdtoLogOffIsTheCurrentUser = false;

			try
			{
				// A null list throws NullReferenceException here, which is not translated.
				foreach(string s in sessionIdsToLogOff)
				{
					// Uses ordinal string equality, so ids that differ only in case do not match.
					if (s == sessionId)
					{
						userIdtoLogOffIsTheCurrentUser = true;
						// One match is enough to reject the batch.
						break;
					}
				}

				// The exception from CreateUserException is not a COMException, so it passes the
				// catch below unchanged.
				if (userIdtoLogOffIsTheCurrentUser)
					throw ErrorCodesHelper.CreateUserException(
							ErrorCodesHelper.E_CANNOT_LOGOFF,
							new object[] { ErrorCodesHelper.GetErrorString(ErrorCodesHelper.E_CANNOT_LOGOFF) });
				
				// Sessions are logged off in list order. If one fails, the earlier ones stay
				// logged off and the later ones are not attempted.
				foreach(string s in sessionIdsToLogOff)
				{
					// Duplicate ids are passed to the controller twice.
					this.m_MTSController.Logoff(s);
				}
			}
			catch(COMException comEx)
			{
				// The first COM failure ends the loop.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}		
		}

		/// <summary>
		/// Disposes the resources associated with the class.
		/// </summary>
		void IDisposable.Dispose()
		{
			// Only drops the reference; Marshal.ReleaseComObject is not called. Any later call on
			// this object throws NullReferenceException.
			m_MTSController	=	null;
		}

		/// <summary>
		/// Set the activity information just taken with output variables 
		/// </summary>
		/// <param name="SessionId">Session id of the current user.</param>
		/// <param name="JobId"> id of the sppbusinessprocess (an instance of the SPP process)</param>
		/// <param name="OutputVariables">Array of <see cref=
		/// "Ralbevel.SppMTSController.PlatformManagerData.VariableValue">VariableValue </see>
		/// .  This should be identical to the InputVariables returned by the corresponding 
		/// TakePendingActivity4 method.  Empty array if nothing is to be done.</param>
		/// <param name="EmbeddedProcessCount">Embedded Process Count.
		/// <list type="nobullet">
		///<item>
		///<description>Set to 0 at the top level, and is sticky throughout the job</description>
		///</item>
		///<item>
		///<description>Incremented and stuck to the lower level Jobs when a Create(Job) method is called 
		/// within the activity.</description>
		///</item>
		///<item>
		///<description> Returned to 0 when the created job completes.</description>
		///</item>
		///</list>
		///</param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <example>
		/// <code>
		/// 	Private Sub btnCompleteAct_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) 
		/// 	Handles btnCompleteAct.Click
		/// 	Dim myActManager As spp.ActivityManager
		/// 	myActManager = New spp.ActivityManager
		///  
		/// 	'output variables
		/// 	Dim outvars As New PlatformManagerData.Variable2
		/// 	outvars.Name = "Value3"
		/// 	outvars.ValueCount = 1
		/// 	outvars.InitialValues = New %%%%(0) {"Value3"}
		/// 	outvars.NameSpace = "3"
		///  
		/// 	'you can happily copy above lines for each variable you have.
		/// 	'ideally you would add this code into a for each loop and insert a name collection
		/// 	'containing the variable names
		///  
		/// 	'outvars now needs to be entered into the *output variables2* array of outVars
		/// 	outvars2.outVars(0) = outvars
		///  
		/// 	'we no longer have an input array in the spp 2 activity manager
		/// 	Call myActManager.ActivityComplete(myGlobalSessionId, "Doc1$hello1vb", 
		/// 	outvars2.outVars, 0, 2)
		///  
		/// 	'name of doc, javadoc, javah, javaversion
		/// 	Dim mydoc As String = "docname"
		/// 	Dim javadoc As String = "docjavadoc"
		/// 	Dim javah As String = "docjavah"
		/// 	Dim javaversion As String = "docjavaversion"
		/// 	Dim myDocManager As spp.DocumentManager
		/// 	myDocManager = New spp.DocumentManager
		///  
		/// 	Dim revComment As String = "no changes as yet"
		/// 	Dim param As Boolean = True
		/// 	Dim version As Double = 1.0
		/// 	'inserts the document into the  project...
		/// 	myDocManager.CreateDocument(myGlobalSessionId, "Doc1", mydoc, javadoc, javah, _
		/// 	javaversion, revComment, param, version)
		///  
		/// 	Dim docId As String
		/// 	docId = "Doc1$simplevb"
		/// 	'This code binds the current running SPP Business process to a Doc
		/// 	Call myDocManager.AddRelatedResource("Doc1$simplevb", docId)
		/// 	Catch spperr As spp.SppException
		/// 		MsgBox(spperr.Message & "|" & spperr.ErrorNumber & "|" & spperr.ErrorSource)
		/// 	Catch e As Exception
		/// 	Finally
		/// End Sub
		/// </code>
		/// </example>
		public void ActivityComplete(string SessionId, string JobId, 
			Variable[] OutputVariables, short EmbeddedProcessCount, short NodeId)
		{
			// Only COM errors are translated.
			try
			{
				// The output variables use the same 2-D layout as job creation.
				object[,] out1 = DataObjectHelper.getArrayFromVariableObjects(OutputVariables);
				// EmbeddedProcessCount and NodeId come before the variables in the documentation,
				// but after them in this call's argument order.
				this.m_MTSController.ActivityComplete(SessionId, JobId, out1, 
					EmbeddedProcessCount, NodeId);
			}
			catch(COMException comEx)
			{
				// The same translation as elsewhere.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Set the activity information just taken with output variables 
		/// </summary>
		/// <param name="SessionId">Session id of the current user.</param>
		/// <param name="JobId"> id of the sppbusinessprocess (an instance of the SPP process)</param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <param name="EmbeddedProcessCount">Embedded Process Count.
		/// <list type="nobullet">
		///<item>
		///<description>Set to 0 at the top level, and is sticky throughout the job</description>
		///</item>
		///<item>
		///<description>Incremented and stuck to the lower level Jobs when a Create(Job) method is called 
		/// within the activity.</description>
		///</item>
		///<item>
		///<description> Returned to 0 when the created job completes.</description>
		///</item>
		///</list>
		///</param>
		/// <param name="InputVariables">An array of <see cref=
		/// "Ralbevel.SppMTSController.PlatformManagerData.VariableValue">VariableValue </see>
		/// objects which specify - the array returned to this method by the TakePendingActivity4 
		/// method.</param>
		/// <param name="OutputVariables">Array of <see cref=
		/// "Ralbevel.SppMTSController.PlatformManagerData.VariableValue">VariableValue </see>
		/// .  This should be identical to the InputVariables returned by the corresponding 
		/// TakePendingActivity4 method.  Empty array if nothing is to be done.</param>
		public void SaveActivity(string SessionId, string JobId, short NodeId, 
			short EmbeddedProcessCount, Variable[] InputVariables,Variable[] OutputVariables)
		{
			// Only COM errors are translated.
			try
			{
				// Both lists are converted independently.
				object[,] in1 = DataObjectHelper.getArrayFromVariableObjects(InputVariables);
				// The output variables are converted the same way.
				object[,] out1 = DataObjectHelper.getArrayFromVariableObjects(OutputVariables);
				// In this method NodeId comes before EmbeddedProcessCount, the reverse of
				// ActivityComplete. Keep each method's argument order as it is.
				this.m_MTSController.SaveActivity(SessionId, JobId, NodeId, 
					EmbeddedProcessCount, in1, out1);
			}
			catch(COMException comEx)
			{
				// The same translation as elsewhere.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}
		}

		/// <summary>
		/// Set the activity information just taken with output variables and information about the 
		/// next jobs to be created.
		/// </summary>
		/// <param name="SessionId">Session id of the current user.</param>
		/// <param name="JobId"> id of the sppbusinessprocess (an instance of the SPP process)</param>
		/// <param name="OutputVariables">Array of <see cref=
		/// "Ralbevel.SppMTSController.PlatformManagerData.VariableValue">VariableValue </see>
		/// .  This should be identical to the InputVariables returned by the corresponding 
		/// TakePendingActivity4 method.  Empty array if nothing is to be done.</param>
		/// <param name="EmbeddedProcessCount">Embedded Process Count.
		/// <list type="nobullet">
		///<item>
		///<description>Set to 0 at the top level, and is sticky throughout the job</description>
		///</item>
		///<item>
		///<description>Incremented and stuck to the lower level Jobs when a Create(Job) method is called 
		/// within the activity.</description>
		///</item>
		///<item>
		///<description> Returned to 0 when the created job completes.</description>
		///</item>
		///</list>
		///</param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <returns><see cref="ProgressDetails"/> object which specifies details of the next pending activity.
		/// </returns>
		public PlatformManagerData.ProgressDetails ActivityCompleteAndProgress(string SessionId, string JobId, 
			Variable[] OutputVariables, short EmbeddedProcessCount, short NodeId)
		{
			// Only COMException is mapped; reflection or cast failures pass through.
			try
			{
				// We need this member to return.
				object out_CNJActivity, out_JobStatus;
				// Both out values start null so they can be passed by ref.
				out_CNJActivity = null;
				// This must be set to a boxed short before the unboxing below.
				out_JobStatus = null;

				// The same variable conversion as ActivityComplete.
				object[,] out1 = DataObjectHelper.getArrayFromVariableObjects(OutputVariables);
				// The void call reports the next activities and the job status only through the
				// ref arguments.
				this.m_MTSController.ActivityCompleteAndProgress(SessionId, JobId, out1, 
					EmbeddedProcessCount, NodeId, ref out_CNJActivity, ref out_JobStatus);

				// JobId is not set on this result, because this controller call returns no job id.
				PlatformManagerData.ProgressDetails returnDetails = 
					new PlatformManagerData.ProgressDetails();
				// Resolves the type by name and throws if it cannot be found.
				Type CNJActivityDetailsType = Type.GetType("Ralbevel.Spp.PlatformManagerData.CNJActivityDetails",true);

				// Converted through reflection to CNJActivityDetails[].
				returnDetails.cnjActivityDetails = 
					(PlatformManagerData.CNJActivityDetails[])DataObjectHelper.GetDataObjectsFromArray(out_CNJActivity, CNJActivityDetailsType);
				// Null or any type other than a boxed short throws.
				returnDetails.JobStatus = (short)out_JobStatus;
				// Returned after both fields have been filled.
				return returnDetails;
			}
			catch(COMException comEx)
			{
				// The same translation as elsewhere.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}		
		}

		/// <summary>
		/// Set the activity information just taken with output variables 
		/// </summary>
		/// <param name="SessionId">Session id of the current user.</param>
		/// <param name="JobId"> id of the sppbusinessprocess (an instance of the SPP process)</param>
		/// <param name="OutputVariables"><see cref="VariableValue">VariableValue</see> objects 
		/// specifing the output variables for this activity - same as that in InputVariables.
		/// </param>
		/// <param name="EmbeddedProcessCount">Embedded Process Count. <list type="nobullet">
		///<item>
		///<description>Set to 0 at the top level, and is sticky throughout the job.</description>
		///</item>
		///<item>
		///<description>Incremented and stuck to the lower level Jobs when a Create(Job) method is called 
		/// within the activity.</description>
		///</item>
		///<item>
		///<description> Returned to 0 when the created job completes.</description>
		///</item>
		///</list>
		///</param>
		/// <param name="NodeId">Set to 0 when the process is initially kicked off.</param>
		/// <example>
		/// <code>
		/// Private Sub btnPendActComplete_Click(ByVal sender As System.Object, ByVal e As System.EventArgs) Handles btnPendActComplete.Click
		/// 	Dim ldObj As spp.PlatformManager
		/// 	Dim LogonDetails As PlatformManagerData.LogonDetails
		/// 	Dim InputVariable As PlatformManagerData.Variable
		/// 	Dim InputVariablesArray(4) As PlatformManagerData.Variable
		///  
		/// 	Try
		/// 		ldObj = New spp.PlatformManager
		/// 		'Logon
		/// 		LogonDetails = ldObj.Logon("myNameForUser", 0, True)
		///  
		/// 		'output variables
		/// 		Dim outputVariable As New spp.PlatformManagerData.Variable
		/// 		Dim outputVariablesArray(4) As PlatformManagerData.Variable
		/// 		outputVariable.Name = "Number"
		/// 		outputVariable.ValueCount = 1
		/// 		outputVariable.InitialValues(0) = "1"
		/// 		outputVariablesArray(0) = outputVariable
		///  
		/// 		'call the pending activity complete
		/// 		'in key to the pending activity complete is that method. Ie takepending activity must have
		/// 		'been called or else the alogorithm for  find the processs id that is neccesary to 
		/// 'complete the activity will fail.
		/// 		ldObj.PendingActivityComplete(LogonDetails.SessionId, "Add_Numbers3", outputVariablesArray, 
		/// 		0, 1)
		///  
		/// 	Catch sppExeption As SppException
		/// 		MessageBox.Show(sppExeption.Message)
		/// 	Catch e1 As Exception
		/// 		MessageBox.Show(e1.Message)
		/// 	Finally
		/// 	End Try
		/// 	Finally
		/// 		If Not ldObj Is Nothing Then
		/// 			ldObj = Nothing
		/// 		End If
		/// 		LogonDetails = Nothing
		/// 	End Try
		///  
		/// End Sub
		/// </code>
		/// </example>
		public void PendingActivityComplete(string SessionId, string JobId, 
			Variable[] OutputVariables, short EmbeddedProcessCount, short NodeId)
		{
			// Only COM errors are translated.
			try
			{
				// The same variable conversion as the other completion methods.
				object[,] out1 = DataObjectHelper.getArrayFromVariableObjects(OutputVariables);
				// The argument order is EmbeddedProcessCount, then NodeId, the same as
				// ActivityComplete.
				this.m_MTSController.PendingActivityComplete(SessionId, JobId, out1, 
					EmbeddedProcessCount, NodeId);
			}
			catch(COMException comEx)
			{
				// The same translation as elsewhere.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}		
		}

		/// <summary>
		/// Same as PendingActivityComplete but also passes in activity name which is used to find the 
		/// right process instance in the pending activity table.  Its use is to avoid an overhead in SQL 
		/// that can be removed using this method
		/// </summary>
		/// <param name="SessionId">Session id of the current user.</param>
		/// <param name="JobId"> id of the instance of the SPP process.</param>
		/// <param name="OutputVariables"><see cref="VariableValue">VariableValue</see> objects 
		/// specifing the output variables for this activity - same as that in InputVariables.
		/// </param>
		/// <param name="ActivityName">Name of the activity that is just taken.</param>
		public void PendingActivityCompleteUsingActivityName(string SessionId, string JobId, 
			Variable[] OutputVariables, string ActivityName)
		{
			// Only COM errors are translated.
			try
			{
				// The same variable conversion as the other completion methods.
				object[,] out1 = DataObjectHelper.getArrayFromVariableObjects(OutputVariables);
				// No EmbeddedProcessCount or NodeId is passed; the activity is identified by
				// ActivityName instead.
				m_MTSController.PendingActivityCompleteUsingActivityName(SessionId, JobId, out1, ActivityName);
			}
			catch(COMException comEx)
			{
				// The same translation as elsewhere.
				SPPException plM = ExceptionHelper.CreateSPPException(comEx);
				throw plM;
			}			
		}
	}
}
