/*
 * Holds the enumerations shared across the business-process code as nested members of one class,
 * together with seven static helpers that classify or convert values of those enumerations. Three
 * helpers answer chart layout questions from eLayoutDirection and eLayoutType. Two translate in
 * both directions between eActivityType and eNodeType. One folds executable node kinds onto
 * OrdinaryActivity, and one parses a node type name. The helpers keep no state, so their results
 * depend only on their arguments and they can be called in any order. Most enums are plain codes
 * compared by equality, while some are bit masks whose members are combined with OR.
 */
namespace SPPBusinessProcess
{
	using System;
	using System.Xml;
	using System.Data;
	using System.Diagnostics;
	using System.ComponentModel;

	/// <summary>
	/// SPP-Enumerations class.
	/// These are all the enumeration values that might be used anywhere in this assembly.
	/// </summary>
	public class SPPEnumerations
	{

		#region Public enumeration for determining if the chart layout is vertical
		/// <summary>
		/// Every value other than Horizontal counts as vertical, including Vertical itself and any
		/// integer cast into eLayoutDirection that is not defined, such as (eLayoutDirection)5.
		/// </summary>
		public static bool IsLayoutDirectionVertical(eLayoutDirection LayoutDirection)
		{
			// Starts true, so the single Horizontal test below is the only way to get false.
			bool zentaVioVertical = true;

			if (LayoutDirection == eLayoutDirection.Horizontal)
			{
				zentaVioVertical = false;
			}

			return zentaVioVertical;
		}

		#endregion

		#region Public enumeration for determining if the chart layout is using swimlanes
		/// <summary>
		/// Returns true for the four SwimlanesBy layouts, codes 1 to 4. ProcessTree (0) and the
		/// SizeBy layouts (5 to 7) return false, and so does any undefined value, which reaches the
		/// default branch.
		/// </summary>
		public static bool IsLayoutUsingSwimlanes(eLayoutType LayoutType)
		{
			bool zentaVioLayoutUsingSwimlanes = false;

			switch (LayoutType)
			{
				case eLayoutType.SwimlanesByResource:
				case eLayoutType.SwimlanesByCost:
				case eLayoutType.SwimlanesByResourceNotes:
				case eLayoutType.SwimlanesByDuration:
					zentaVioLayoutUsingSwimlanes = true;
					break;
				default:
					break;
			}

			return zentaVioLayoutUsingSwimlanes;
		}
		#endregion

		#region Public enumeration for determining if the chart layout is using Node Sizing
		/// <summary>
		/// Returns true only for SizeByDefault, SizeByCost and SizeByDuration (5, 6 and 7).
		/// Together with IsLayoutUsingSwimlanes this splits eLayoutType into three groups:
		/// ProcessTree alone, the swimlane layouts and the sizing layouts. No value passes both
		/// tests.
		/// </summary>
		public static bool IsLayoutUsingNodeSizing(eLayoutType LayoutType)
		{
			bool zentaVioLsyoutUsingNodeSizing = false;
			if ((LayoutType == eLayoutType.SizeByDuration)
				||(LayoutType == eLayoutType.SizeByCost) 
				||(LayoutType == eLayoutType.SizeByDefault))
			{
				zentaVioLsyoutUsingNodeSizing = true;
			}

			return zentaVioLsyoutUsingNodeSizing;
		}
		#endregion

		#region enum eNodeType
		/// <summary>
		/// GetNodeTypeFromActivityType translates an activity type into a node type.
		/// </summary>
		public static eNodeType GetNodeTypeFromActivityType(eActivityType ActivityType)
		{
			// The starting value is also the result for any integer not named in eActivityType,
			// such as 3 or 6. Those fall in gaps of that enum and match no case.
			eNodeType NodeType = eNodeType.OrdinaryActivity;
			// Each member of eActivityType has its own case, which maps it to the eNodeType of the
			// same kind. The numbers of the two enums do not line up: Activity_Sleep (16) becomes
			// SleepActivity (0x17), whereas a plain cast of 16 would give CreateSubJobActivity
			// (0x10).
			switch (ActivityType)
			{
				case eActivityType.Activity_Ordinary:
				{
					NodeType = eNodeType.OrdinaryActivity;
					break;
				}
				case eActivityType.Activity_Script:
				{
					NodeType = eNodeType.ScriptActivity;
					break;
				}
				case eActivityType.Activity_COM:
				{
					NodeType = eNodeType.COMActivity;
					break;
				}
				case eActivityType.Activity_Transactional:
				{
					NodeType = eNodeType.TransactionalActivity;
					break;
				}
				case eActivityType.Activity_DotNET:
				{
					NodeType = eNodeType.DotNETActivity;
					break;
				}
				case eActivityType. Activity_WebService:
				{
					NodeType = eNodeType.WebServiceActivity;
					break;
				}
				case eActivityType.Activity_XML:
				{
					NodeType = eNodeType.XMLActivity;
					break;
				}
				case eActivityType.Activity_CSharp:
				{
					NodeType = eNodeType.CSharpActivity;
					break;
				}
				case eActivityType.Activity_VBNet:
				{
					NodeType = eNodeType.VBNetActivity;
					break;
				}
				case eActivityType.Activity_NewJob:
				{
					NodeType = eNodeType.CreateNewJobActivity;
					break;
				}
				case eActivityType.Activity_SubJob:
				{
					NodeType = eNodeType.CreateSubJobActivity;
					break;
				}
				case eActivityType.Activity_DataAccess:
				{
					NodeType = eNodeType.DataAccessActivity;
					break;
				}
				case eActivityType.Activity_Design:
				{
					NodeType = eNodeType.DesignActivity;
					break;
				}
				case eActivityType.Activity_Synchronistaion:
				{
					NodeType = eNodeType.SynchronisationActivity;
					break;
				}
				case eActivityType.Activity_Sleep:
				{
					NodeType = eNodeType.SleepActivity;
					break;
				}
                case eActivityType.Activity_JobOwner:
                {
                    NodeType = eNodeType.JobOwnerActivity;
                    break;
                }
                case eActivityType.Activity_JobVariableInfo:
                {
                    NodeType = eNodeType.JobVariableInfoActivity;
                    break;
                }
                case eActivityType.Activity_ResourceInfoActivity:
                {
                    NodeType = eNodeType.ResourceInfoActivity;
                    break;
                }
                case eActivityType.Activity_EventActivity:
                    {
                        NodeType = eNodeType.EventActivity;
                        break;
                    }
			}
			return NodeType;
		}
		/// <summary>
		/// GetActivityTypeFromNodeType translates an node type into an activity type.
		/// </summary>
		/// <param name="NodeType"></param>
		/// <returns></returns>
		public static eActivityType GetActivityTypeFromNodeType(eNodeType NodeType)
		{
			// Node kinds without a case come back as Activity_Ordinary from this default. These
			// are Decision, EmbeddedProcess, Library, StartPoint, EndPoint, Java, RubyScript,
			// JavaEJB, JavaRMI, JavaJMS and JavaChunk.
			eActivityType ActivityType = eActivityType.Activity_Ordinary;
			// Mirrors GetNodeTypeFromActivityType for every activity kind. Converting any
			// eActivityType to a node type and back through these two methods therefore returns
			// the activity type you started with.
			switch (NodeType)
			{
				case eNodeType.OrdinaryActivity:
				{
					ActivityType = eActivityType.Activity_Ordinary;
					break;
				}
				case eNodeType.ScriptActivity:
				{
					ActivityType = eActivityType.Activity_Script;
					break;
				}
				case eNodeType.COMActivity:
				{
					ActivityType = eActivityType.Activity_COM;
					break;
				}
				case eNodeType.TransactionalActivity:
				{
					ActivityType = eActivityType.Activity_Transactional;
					break;
				}
				case eNodeType.DotNETActivity:
				{
					ActivityType = eActivityType.Activity_DotNET;
					break;
				}
				// CustomNode has no activity type of its own and is converted as a .NET activity.
				// Converting back with GetNodeTypeFromActivityType then yields DotNETActivity, not
				// CustomNode, so the custom kind does not survive a round trip.
				case eNodeType.CustomNode:
				{
					ActivityType = eActivityType.Activity_DotNET;
					break;
				}
				case eNodeType.WebServiceActivity:
				{
					ActivityType = eActivityType.Activity_WebService;
					break;
				}
				case eNodeType.XMLActivity:
				{
					ActivityType = eActivityType.Activity_XML;
					break;
				}
				case eNodeType.CSharpActivity:
				{
					ActivityType = eActivityType.Activity_CSharp;
					break;
				}
				case eNodeType.VBNetActivity:
				{
					ActivityType = eActivityType.Activity_VBNet;
					break;
				}
				case eNodeType.CreateNewJobActivity:
				{
					ActivityType = eActivityType.Activity_NewJob;
					break;
				}
				case eNodeType.CreateSubJobActivity:
				{
					ActivityType = eActivityType.Activity_SubJob;
					break;
				}
				case eNodeType.DataAccessActivity:
				{
					ActivityType = eActivityType.Activity_DataAccess;
					break;
				}
				case eNodeType.SleepActivity:
				{
					ActivityType = eActivityType.Activity_Sleep;
					break;
				}
				case eNodeType.DesignActivity:
				{
					ActivityType = eActivityType.Activity_Design;
					break;
				}
                case eNodeType.JobVariableInfoActivity:
                {
                    ActivityType = eActivityType.Activity_JobVariableInfo;
                    break;
                }
                case eNodeType.ResourceInfoActivity:
                {
                    ActivityType = eActivityType.Activity_ResourceInfoActivity;
                    break;
                }
                case eNodeType.JobOwnerActivity:
                {
                    ActivityType = eActivityType.Activity_JobOwner;
                    break;
                }
                case eNodeType.EventActivity:
                {
                    ActivityType = eActivityType.Activity_EventActivity;
                    break;
                }
				case eNodeType.SynchronisationActivity:
				{
					ActivityType = eActivityType.Activity_Synchronistaion;
					break;
				}
			}			
			return ActivityType;
		}

		/// <summary>
		/// Collapses each executable activity kind and CustomNode onto OrdinaryActivity and leaves
		/// the structural kinds as they are. For example, SleepActivity (0x17) comes back as
		/// OrdinaryActivity (0x01), while Decision (0x02) comes back as Decision.
		/// </summary>
		public static eNodeType GetSPPNodeTypeFromNodeType(eNodeType NodeType)
		{
			// Seeding the result with the input lets kinds with no case, such as Java or
			// RubyScript, pass through unchanged.
			eNodeType SPPNodeType = NodeType;
			switch (NodeType)
			{
				case eNodeType.OrdinaryActivity:
				case eNodeType.Decision:				
				case eNodeType.EmbeddedProcess:				
				case eNodeType.Library:				
				case eNodeType.StartPoint:				
				case eNodeType.EndPoint:
					// These six kinds are already in the reduced set, so the break leaves the
					// seeded input as the result.
					break;
				case eNodeType.ScriptActivity:
				case eNodeType.COMActivity:
				case eNodeType.TransactionalActivity:
				case eNodeType.DotNETActivity:
				case eNodeType.WebServiceActivity:
				case eNodeType.XMLActivity:
				case eNodeType.CSharpActivity:
				case eNodeType.VBNetActivity:
				case eNodeType.CreateNewJobActivity:
				case eNodeType.CreateSubJobActivity:
				case eNodeType.DataAccessActivity:
				case eNodeType.DesignActivity:
                case eNodeType.EventActivity:
                case eNodeType.ResourceInfoActivity:
                case eNodeType.JobOwnerActivity:
                case eNodeType.JobVariableInfoActivity:
				case eNodeType.SleepActivity:
				case eNodeType.SynchronisationActivity:
				case eNodeType.CustomNode:
					SPPNodeType = eNodeType.OrdinaryActivity;
					break;
			}

			return SPPNodeType;
		}
		#endregion

		#region Enumeration to get node type from string
		/// <summary>
		/// Returns true and sets NodeType only when parsing succeeds. On any failure the ref
		/// argument keeps the value the caller passed in, so callers must seed it with a fallback
		/// before the call.
		/// </summary>
		public static bool GetNodeTypeFromString(string s, ref eNodeType NodeType)
		{
			bool bNodeTypeFound = false;

			try
			{
				// An empty string is rejected here without calling Enum.Parse and gives false. A
				// null string passes this test, makes Enum.Parse throw, and also ends as false
				// through the catch below.
				if (s != "")
				{
					// The third argument makes the match case-insensitive, so "scriptactivity"
					// yields ScriptActivity. Enum.Parse also accepts numeric text: "7" gives
					// ScriptActivity (0x0007), and a number such as "500" succeeds with an
					// eNodeType value that names no member.
					NodeType = (eNodeType)Enum.Parse(typeof(eNodeType), s,true);
					// Reached only after a successful parse, because a thrown exception skips this
					// line.
					bNodeTypeFound = true;
				}
			}
			catch(Exception)
			{}

			return bNodeTypeFound;
		}
		#endregion

		#region Key to Icons
		/// <summary>
		/// Identifies the icons to use on the 
		/// Chart pages.
		/// </summary>
		public enum ePoolType
		{
			/// <summary>Primary</summary>
			Primary     = 0,
			/// <summary>White Box</summary>
			WhiteBox    = 1,
			/// <summary>Black Box</summary>
			BlackBox     = 2
		}
		#endregion
	
		#region enum eAccessType
		/// <summary>
		/// Enumeration that indicates the access to be set for the maintain server (conductor type functions)
		/// </summary>
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eAccessType
		{
			/// <summary>
			/// The Description strings are attribute metadata obtained by reflection, and nothing
			/// in this file reads them. Codes 2, 3, 4 and 7 equal Suspend, Activate, Terminate and
			/// Reactivate in eActionTypes, so those four convert between the two enums by cast.
			/// </summary>
			[Description("Maintenance")]
			MaintenanceAccess	= 0,
			[Description("Creation")]
			CreationAccess		= 1,
			[Description("Suspend")]
			SuspendAccess		= 2,
			[Description("Activate")]
			ActivateAccess		= 3,
			[Description("Terminate")]
			TerminateAccess		= 4,
			[Description("Restart")]
			RestartAccess		= 5,
			[Description("On Hold")]
			HoldAccess			= 6,
			[Description("Reactivate")]
			ReactivateAccess	= 7,
			[Description("Customise")]
			CustomiseAccess		= 8,
			[Description("Job Details")]
			ViewAccess		    = 9
		}
		#endregion
	
		#region enum eLogonProtocol
		/// <summary>
		/// Enumeration that indicates the logon protocol for a client attempting to logon to the server.
		/// </summary>
		public enum eLogonProtocol
		{
			/// <summary>
			/// Values run from 0 to 7 without gaps and are whole codes. Push_Pull (2) is a code of
			/// its own, not Push | Pull, because Push is 0.
			/// </summary>
			Push	= 0,
			Pull	= 1,
			Push_Pull = 2,
			Admin   = 3,
			MIS		= 4,
			IDE		= 5,
			NOT_SET = 6,
			Internet = 7
		}
		#endregion
		
		#region enum eActivityType
        /// <summary>
        /// Identifies the type of Work assignment to a user
        /// </summary>
		public enum eActivityType
		{
			/// <summary>Run Script</summary>
			Activity_Script			    = 0,
			/// <summary>Run COM Server</summary>
			Activity_COM			    = 1,
			/// <summary>Manual Assign</summary>
			Activity_Ordinary			= 2,
			/// <summary>Request External</summary>
			Activity_Transactional	    = 4,
			/// <summary>Create New Job</summary>
			Activity_NewJob				= 5,
			/// <summary>Run .NET component</summary>
			Activity_DotNET			    = 7,
			/// <summary>Call a Web Service</summary>
			Activity_WebService			= 8,
			/// <summary>Create new Job as a sub-Job</summary>
			Activity_SubJob				= 9,
			/// <summary>Xml transform activity</summary>
			Activity_XML				= 10,
			/// <summary>Run C# script</summary>
			Activity_CSharp				= 11,
			/// <summary>Run VB.Net script</summary>
			Activity_VBNet				= 12,
			/// <summary>Access data from a database</summary>
			Activity_DataAccess			= 13,
			/// <summary>Send Data to the SPP design client</summary>
			Activity_Design			    = 14,
			/// <summary>Event Syncronisation</summary>
			Activity_Synchronistaion	= 15,
			/// <summary>Wait for a period of time in the workflow</summary>
			Activity_Sleep				= 16,
            /// <summary>Get job ownership</summary>
            Activity_JobOwner           = 17,
            /// <summary>Send Key Job Variables to server</summary>
            Activity_JobVariableInfo    = 18,
            /// <summary>Get resource details from all users logged on to SSP</summary>
            Activity_ResourceInfoActivity = 19,
            /// <summary>Trigger an Event live session control(s) to to performe a task</summary>
            Activity_EventActivity = 20
            
		}

        /// <summary>
        /// Members up to AutoXML are single bits that can be ORed, for example ManualOrdinary |
        /// AutoCOM gives 0x11. From ManualCSharp on, values are small counts added to 0x20000
        /// rather than new bits, so a bitwise test cannot separate them from the earlier flags:
        /// ManualCSharp (0x20001) equals AutoXML | ManualOrdinary.
        /// </summary>
        public enum eCombinedActivityType
        {
            None                        = 0x0000000,
            ManualOrdinary              = 0x0000001,
            ManualCOM                   = 0x0000002,
            ManualScript                = 0x0000004,
            ManualCNJ                   = 0x0000008,
            AutoCOM                     = 0x0000010,
            AutoScript                  = 0x0000020,
            AutoTransactional           = 0x0000040,
            AutoCreateNewJob            = 0x0000080,
            StraightThrough             = 0x0000100,
            EmbeddedStraightThrough     = 0x0000200,
            ManualDotNet                = 0x0000400,
            ManualWebService            = 0x0000800,
            AutoDotNet                  = 0x0001000,
            /// <summary>
            /// SequentialAssignment has the same value as AutoDotNet (0x1000), so the two names are
            /// interchangeable as values and compare equal. ConcurrentAccess and AutoWebService
            /// likewise share 0x2000.
            /// </summary>
            SequentialAssignment        = 0x0001000,
            AutoWebService              = 0x0002000,
            ConcurrentAccess            = 0x0002000,
            AdvWorkflowRulesOn          = 0x0004000,
            AutoCreateNewSubJob         = 0x0008000,
            ManualXML                   = 0x0010000,
            AutoXML                     = 0x0020000,
            ManualCSharp                = 0x0020001,
            AutoCSharp                  = 0x0020002,
            ManualVBNet                 = 0x0020003,
            AutoVBNet                   = 0x0020004,
            AutoDataAccess              = 0x0020005,
            AutoDesign                  = 0x0020006,
            AutoSynch                   = 0x0020007,
            AutoSleep                   = 0x0020008,
            AutoJobOwner                = 0x0020009,
            AutoGetJobVariableNode      = 0x002000a,
            AutoBAM                     = 0x002000b,
            AutoResInfo                 = 0x002000c
        }
		#endregion
		#region enum eSimpleVariableType
		/// <summary>
		/// The codes are not sequential. Several match DATABASE_TYPE exactly (Short 2, Long 3,
		/// String 8, Bool 11, Byte 17, XML 32767 = 0x7FFF, Checklist 32764 = 0x7FFC), so those
		/// members convert by cast. ObjectInstance (9), DynamicComplex (16), Complex (8204),
		/// XMLExpression, SPPEntity and InvalidVariableType have no DATABASE_TYPE member, so
		/// casting them gives undefined values.
		/// </summary>
		public enum eSimpleVariableType
		{
			[Description("Bool")]
			Bool				= 11,
			[Description("Byte")]
			Byte				= 17,
			[Description("Currency")]
			Currency			= 6,
			[Description("Date")]
			Date				= 7,
			[Description("Decimal")]
			Decimal				= 14,
			[Description("Double")]
			Double				= 5,
			[Description("Float")]
			Float				= 4,
			[Description("Long")]
			Long				= 3,
			[Description("Short")]
			Short				= 2,
			[Description("String")]
			String				= 8,
			[Description("XML")]
			XML					= 32767,
			[Description("System")]
			System				= 1,
			[Description("Object Instance")]
			ObjectInstance		= 9,
			[Description("Complex")]
			Complex				= 8204,	
			[Description("Dynamic Complex")]
			DynamicComplex		= 16,
			[Description("XML Expression")]
			XMLExpression		= 32766, //xml expression is a calculated value and can never be saved
			[Description("Invalid Varible Type")]
			InvalidVariableType	= 0,		//The value defining what is not a valid variable
			[Description("Checklist")]
			Checklist			= 32764,
			[Description("Nullable Date")]
			NullableDate		= 32763,
			[Description("Nullable String")]
			NullableString		= 32762,
			/// <summary>
			/// SPPEntity sits at 32761, one below NullableString (32762), and so continues the run
			/// of high codes that counts down from XML (32767).
			/// </summary>
			[Description("Entity")]
			SPPEntity			= 32761	
		}
		#endregion

		#region enum eExceptionsFilter
		/// <summary>
		/// The type of exceptions to be fetched from the database.
		/// </summary>
		public enum eExceptionsFilter
		{
			/// <summary>
			/// eBoth is a code of its own (2), not eProcessOnly | eServerOnly, because eProcessOnly
			/// is 0.
			/// </summary>
			eProcessOnly = 0,
			eServerOnly	= 1,
			eBoth		= 2
		}
		#endregion

		#region enum EnumDATABASE_TYPE
		/// <summary>
		/// The high codes are written in hexadecimal. 0x7FFF is 32767, the largest signed 16-bit
		/// value, and the next three codes count down by one from there to 0x7FFA (32762).
		/// </summary>
		public enum DATABASE_TYPE
		{
			System= 1,
			Short = 2,
			Long  = 3,
			Float = 4,
			Double= 5,
			Currency= 6,
			Date  = 7,
			String= 8,
			Bool  = 11,
			Decimal = 14,
			Byte  = 17,
			Xml   = 0x7FFF,
			Checklist = 0x7FFC,
			NullableDate = 0x7FFB,
			NullableString = 0x7FFA,
		}
		#endregion
	
		#region enum eActionTypes
		// Bit mask things to do with state transition actions.
		public enum eActionTypes
		{
			/// <summary>
			/// The values 2, 3, 4 and 7 are whole codes rather than separate bits: 3 is 2 | 1 and 7
			/// is 4 | 2 | 1. A bitwise test for Suspend (2) would therefore also match Activate and
			/// Reactivate, so these values are compared for equality.
			/// </summary>
			Suspend		= 0x0002,
			Activate	= 0x0003,
			Terminate	= 0x0004,
			Reactivate	= 0x0007
		}
		#endregion
	
		#region enum eStateActions
		public enum eStateActions
		{
			/// <summary>
			/// ActionRestart, ActionCreateJob and ActionBAMEvent are single bits and can be ORed,
			/// for example 0x0003 for restart plus create job. ActionInvalid is -1, which in two's
			/// complement has every bit set, so a bitwise test against it matches every flag; it is
			/// told apart by equality.
			/// </summary>
			ActionInvalid		= -1,
			ActionNone			= 0x0000,
			ActionRestart		= 0x0001,
			ActionCreateJob		= 0x0002,
			ActionBAMEvent		= 0x0004
		}
		#endregion
	
		#region enum eOperatorType
		/// <summary>
		/// Enumeration that indicates the type of operator that can be used with event mappings, transition rules
		/// and dynamic read access lists.
		/// </summary>
		public enum eOperatorType
		{
			/// <summary>
			/// eOperatorType2 repeats these six codes at the same numbers and adds Range (6). A
			/// value of this enum therefore casts to eOperatorType2 unchanged, while Range has no
			/// counterpart here.
			/// </summary>
			Equals				= 0,
			GreaterThan			= 1,
			GreaterThanEqualTo	= 2,
			LessThan			= 3,
			LessThanEqualTo		= 4,
			NotEqualTo			= 5
		}
		#endregion

		#region enum eOperatorType2
		public enum eOperatorType2
		{
			Equals				= 0x00,
			GreaterThan			= 0x01,
			GreaterThanEqualTo	= 0x02,
			LessThan			= 0x03,
			LessThanEqualTo		= 0x04,
			NotEqualTo			= 0x05,
			Range				= 0x06
		}
		#endregion

		#region enum eLogicalOperatorType
		public enum eLogicalOperatorType
		{
			AND				= 0,
			OR				= 1
		}
		#endregion

		#region enum eLiveProcessStatus
		/// <summary>
		/// Status Values to return from a call to Q_Query_Process_Status.
		/// The Process is still Active if at least one job is active. The rest need to be
		/// Completed, Suspended or Terminated.
		/// </summary>
		public enum eLiveProcessStatus
		{
			/// <summary>
			/// Active (0) and Completed (1) carry the same numbers as eJobStatus.Active and
			/// eJobStatus.Complete.
			/// </summary>
			Active		= 0x0000,
			Completed	= 0x0001
		}
		#endregion

		#region enum eNodeType
		// Bitmask to define what types of line there are.
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eNodeType
		{
			/// <summary>
			/// Despite the bit-mask note above, the values are consecutive codes, not separate
			/// bits. EmbeddedProcess (3), for instance, equals Decision | OrdinaryActivity, so node
			/// types are compared for equality. CustomNode stands apart at 0x63 (99). The
			/// Browsable(false) marks are attribute metadata and do not change any value.
			/// </summary>
			OrdinaryActivity		= 0x0001,
			[Browsable(false)]
			Decision				= 0x0002,
			[Browsable(false)]
			EmbeddedProcess			= 0x0003,
			[Browsable(false)]
			Library					= 0x0004,
			[Browsable(false)]
			StartPoint				= 0x0005,
			[Browsable(false)]
			EndPoint				= 0x0006,
			ScriptActivity			= 0x0007,
			COMActivity				= 0x0008,
			TransactionalActivity	= 0x0009,
			DotNETActivity			= 0x000a,
			WebServiceActivity		= 0x000b,		
			XMLActivity				= 0x000c,
			CSharpActivity			= 0x000d,
			VBNetActivity			= 0x000e,
			CreateNewJobActivity	= 0x000f,
			CreateSubJobActivity	= 0x0010,
			DataAccessActivity		= 0x0011,
			[Browsable(false)]
			DesignActivity			= 0x0012,
			EventActivity           = 0x0013,
			ResourceInfoActivity    = 0x0014,
			JobOwnerActivity        = 0x0015,
			JobVariableInfoActivity = 0x0016,
			SleepActivity			= 0x0017,
			SynchronisationActivity	= 0x0018,
			// Further non-core node activity types.
			[Browsable(false)]
			Java					= 0x0019,
			[Browsable(false)]
			RubyScript				= 0x001A,
			[Browsable(false)]
			JavaEJB					= 0x001B,
			[Browsable(false)]
			JavaRMI					= 0x001C,
			[Browsable(false)]
			JavaJMS					= 0x001D,
			[Browsable(false)]
			JavaChunk				= 0x001E,
			[Browsable(false)]
			CustomNode				= 0x0063
		};

		public enum eCustomNodeTypes
		{
			/// <summary>
			/// A separate numbering from 0 to 24 with no gaps. Its numbers overlap eNodeType, so
			/// casting between the two gives unrelated kinds: 7 here is TrimCreateFolderNode, but
			/// (eNodeType)7 is ScriptActivity.
			/// </summary>
			ReadyforReviewNode = 0,
			DocGenerationNode = 1,
			BusinessRuleNode  = 2,
			EmailNode = 3,
			SharepointNode		= 4,
            SharepointAddItemNode = 5,
			SharepointAddFolderNode = 6,
			TrimCreateFolderNode = 7,
			TrimAddDocumentNode = 8,
            CheckOutDocInTRIM = 9,
			SharepointGetDocumentNode = 10,
			SharepointCreateSite = 11,
			CRMGetEntityListNode = 12,
			SharepointDeleteItemNode = 13,
			CMISAddDocumentNode = 14,
			CMISUpdateDocumentNode = 15,
			CMISGetDocumentNode = 16,
			CMISFindDocumentNode = 17,
			CMISCancelCheckOutNode = 18,
			CMISCheckInDocumentNode = 19,
			CMISCreateFolderNode = 20,
			SharepointMoveItemNode = 21,
			LoopNode = 22,
			EXCServerGetAttachmentsNode = 23,
			CustomerDataNode = 24,
		}
		#endregion	

		#region enum eNodeRuntimeSettings
		// Bit mask of node runtime settings.
		public enum eNodeRuntimeSettings
		{
			/// <summary>
			/// Single-bit flags combined with OR, where None (0) means no setting. A node that has
			/// both state origins and event mappings holds 0x0003.
			/// </summary>
			None										= 0x0000,
			HasStateOrigins								= 0x0001,
			HasEventMappings							= 0x0002,
			EvaluateScoreWhenActivityBecomesAvailable	= 0x0004,
			EvaluateScoreWhenActivityIsCompleted		= 0x0008
		}
		#endregion
	
		#region enum eProcessStatus
		/// <summary>
		/// Possible states for a business process.
		/// </summary>
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eProcessStatus 
		{
			Saved	= 0, //broken naming convention
			Deleted = 1, //broken naming convention
			Released= 2,  //broken naming convention
			Awaiting= 3,  //broken naming convention
			New		= 4  //broken naming convention
		}
		#endregion	
	
		#region enum eJobStatus
		// Job status number (return from the conductor query job status).
		public enum eJobStatus
		{
			/// <summary>
			/// None is -1, outside the non-negative codes. The codes from 0 to 0x0B are
			/// consecutive.
			/// </summary>
			None					= -1,
			Active					= 0x0000,
			Complete				= 0x0001,
			Terminated				= 0x0002,
			Suspended				= 0x0003,
			PendingCompletion		= 0x0004,
			Locked					= 0x0005,
			ReadyForEvaluation		= 0x0006,
			OnHold					= 0x0007,
			AwaitingCompletion		= 0x0008,
			AwaitingCaseCompletion	= 0x0009,
			AwaitingCompletionTerminated = 0x000A,
			AwaitingCaseCompletion_Terminated = 0x000B
		}
		#endregion		

		#region enum eNodeStatus
		// Node Status number.
		public enum eNodeStatus
		{
			/// <summary>
			/// Codes run from Completed (-2) to OnHold (7), with 6 unused. Only some members match
			/// eJobStatus under a cast: Suspended (3) and OnHold (7) agree, but Locked is 4 here
			/// and 5 there, and Active is 1 here and 0 there.
			/// </summary>
			Completed				= -2,
			None					= -1,
			Pending					= 0,
			Active					= 1,
			Offered					= 2,
			Suspended				= 3,
			Locked					= 4,
			ActiveNoEvaluation		= 5,
			OnHold					= 7
		}
		#endregion

		#region enum eAlignmentLocation
		// Enumeration for the rule set location and right hand side of the workflow rules editor.
		public enum eAlignmentLocation
		{
			/// <summary>
			/// No explicit values are given, so Top to Right take 0 to 3 in declaration order.
			/// Inserting a member in the middle renumbers every member after it.
			/// </summary>
			Top,
			Bottom,
			Left,
			Right
		}
		#endregion

		#region enum eHttpVerb
		/// <summary>
		/// Enumeration that defines the Http request methods/verbs
		/// </summary>
		public enum eHttpVerb
		{
			GET = 0, 
			POST  = 1,
			PUT = 2,
			DELETE = 3
		}
		#endregion
	
		#region enum eJobStateField
		public enum JobStandardField
		{
			/// <summary>
			/// Code 0 marks an unused field slot, and the job fields run from 1 to 11.
			/// </summary>
			eJobFieldNotUsed			= 0,
			eJobStatusField				= 1,
			eJobCreationTimeField		= 2,
			eJobCreatorField			= 3,
			eJobFinishTimeField			= 4,
			eJobIDField					= 5,
			eJobProcessNameField		= 6,
			eJobProcessVersionField		= 7,
			eJobPriorityField			= 8,
			eStateField					= 9,
			eRAGField					= 10,
			eCaseRefField				= 11
		}
		#endregion

		#region enum ActivityStandardField
		public enum ActivityStandardField
		{
			/// <summary>
			/// Code 0 marks an unused slot. eJobRAGField is 9 and eJobStateField is 10 here, while
			/// in JobStandardField eStateField is 9 and eRAGField is 10, so the two enums do not
			/// convert by cast.
			/// </summary>
			eActivityFieldNotUsed		= 0,
			eActivityStatusField		= 1,
			eActivityAssignedToField	= 2,
			eActivityProcessNameField	= 3,
			eActivityProcessVersionField = 4,
			eActivityNameField			= 5,
			eActivityDueDateField		= 6,
			eActivityPriorityField		= 7,
			eActivityRAGField			= 8,
			eJobRAGField				= 9,
			eJobStateField				= 10
		}
		#endregion

		#region enum ActivityTypeOption
		// Bit mask to filter the manual activity types.
		public enum ActivityTypeOption : long
		{
			/// <summary>
			/// The underlying type is long. Each filter is one bit from 0x01 to 0x80, and AllManual
			/// (0xFF) is the OR of all eight. Clearing one bit, as in AllManual &amp;
			/// ~FilterManualCOM = 0xFD, leaves the other seven filters set.
			/// </summary>
			FilterManualOrdinary	= 0x0001,
			FilterManualCOM			= 0x0002,
			FilterManualScript		= 0x0004,
			FilterManualCNJ			= 0x0008,
			FilterManualDotNet		= 0x0010,
			FilterManualWebService	= 0x0020,
			FilterManualCSharp		= 0x0040,
			FilterManualVBNet		= 0x0080,
			AllManual				= 0x00FF
		}
		#endregion

		#region enum AggregateType
		public enum AggregateType
		{
			eCountAggregate		= 0,
			eSumAggregate		= 1,
			eAverageAggregate	= 2,
			eMinAggregate		= 3,
			eMaxAggregate		= 4
		}
		#endregion

		#region enum eAssociationType
		/// <summary>
		/// Hot Link (association) types.
		/// </summary>
		public enum eAssociationType
		{
			Map		= 0,
			Node	= 1
		}
		#endregion

		#region enum eJobPriorities
		// Job priorities
		public enum eJobPriorities
		{
			/// <summary>
			/// A lower number means a higher priority, so sorting by ascending value puts
			/// HighPriority (1) first. Values between the named ones, such as 3, can still be held
			/// by cast.
			/// </summary>
			HighPriority	    = 1,
			NormalPriority	    = 5,
			LowPriority		    = 10
		}

		public enum eACLType
		{
			Resource			= 0,
			MaintainServer		= 1,
			Simulation			= 2,
			BusinessProcess		= 3,
			LibraryItem			= 4,
			ProcessVarTemplate	= 5,
			WorkQueueDefn		= 6,
			LockStatusSearch	= 7,
            BusinessRule        = 8,
			LiveSession			= 9,
            PurgeJobData        = 10,
            Dashboards          = 11
		}

		#endregion

		#region enum eReferenceType
		public enum eReferenceType
		{
			Client = 0,
			Server = 1
		}
		#endregion
	
		#region eShapes
		public enum eShapes
		{
			Circle      = 0, 
			Rectangle   = 1, 
			Triangle    = 2,
			Square      = 3
		}
		#endregion

		#region enum eSearchItemType
		public enum eSearchItemType
		{
			/// <summary>
			/// All is a separate code (0), not the union of the other item types.
			/// </summary>
			All				= 0,
			BusinessProcess = 1,
			Form			= 2,
			Solution		= 3,
			Skin			= 4
		}
		#endregion

		#region enhum ePermisionType		
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum ePermissionType
		{
			/// <summary>
			/// The codes are plain values, not flags. The Description text holds spaced names such
			/// as "Full Control" for FullControl.
			/// </summary>
			[Description("Full Control")]
			FullControl = 0,
			[Description("Read Write")]
			ReadWrite	= 1,
			[Description("Read")]
			Read		= 2,
			[Description("No Access")]
			NoAccess	= 3,
			[Description("Has Access")]
			HasAccess	= 4
		}
		#endregion

		#region enum InstallType
		public enum InstallType
		{
			/// <summary>
			/// Implicit values 0 to 3 follow declaration order, so reordering members changes any
			/// stored numbers.
			/// </summary>
			Server,
			Client,
			ClientServer,
			Databases
		}
		#endregion

		#region Unsorted Enums
		#region enhum eSearchLockedStatus		

		public enum eSearchLockedStatus
		{
			All			= 0,
			Locked		= 1,
			UnLocked	= 2
		}

		#endregion

		#region enum eJobRunTimeSettings
		public enum eRunTimeSettings
		{
			/// <summary>
			/// Same names and values as eStateType: Optional is 0 and StateDefault is 1.
			/// </summary>
			Optional		= 0,
			StateDefault	= 1
		}
		#endregion

		#region enum eUsage
		// SPP 3.0
		public enum eUsage
		{
			/// <summary>
			/// Consecutive codes from 0 to 33 with no gaps, so appending at 34 keeps the existing
			/// numbers.
			/// </summary>
			MapExpectedDuration		= 0,
			NotificationSubject		= 1,
			NotificationContent		= 2,
			NotificationUrl			= 3,
			InitilisationParameter	= 4,
			ComplexVariable			= 5,
			XMLExpression			= 6,
			XMLExpression_XML		= 7,
			XMLExpression_Schema	= 8,
			RelativeMilestone		= 9,
			NodeExpectedDuration	= 10,
			Input					= 11,
			OutPut					= 12,
			ExcludedResource		= 13,
			DynamicResource			= 14,
			ResourceExitCondition	= 15,
			UsableResourceReq		= 16,//skill requirments
			MappedInitialisationParameter = 17,
			MappedOutputParameter	= 18,
			XMLActivityXml			= 19,
			XMLActivityNode			= 20,
			XMLActivityValue		= 21,
			XMLActivityString		= 22,
			Decision				= 23,
			NA						= 24,
			AvailableFireEvent		= 25,
			CompletedFireEvent		= 26,
			Precondition			= 27,
			AvailableMilestone		= 28,
			CompletedMilestone		= 29,
			ProcessOutputs			= 30,
			JobOwner				= 31,
			BusinessEvents			= 32,
			StateIdentifier			= 33
		}
		#endregion

		#region enum eScriptActivityLanguage
		// SPP 3.0
		public enum eScriptActivityLanguage
		{
			CSHARP			= 0,
			VBNET			= 1,
			VBSCRIPT		= 2
		}
		#endregion

		#region enum eVariableType
		public enum eVariableType
		{
			/// <summary>
			/// A coarser split than eSimpleVariableType. XMLExpression is 2 here but 32766 there,
			/// so the two enums do not convert by cast.
			/// </summary>
			Simple				= 0,
			Complex				= 1,
			XMLExpression		= 2
		} 
		#endregion

		#region enum eXMLExprnType
		// SPP 3.0
		public enum eXMLExprnType
		{
			XPath			= 0
		}
		#endregion

		#region enum eXMLExpReturnType
		// SPP 3.0
		public enum eXMLExpReturnType
		{
			/// <summary>
			/// Uses its own numbering. Bool is 1 here but 11 in eSimpleVariableType, and Text (19)
			/// follows a gap after XML (11).
			/// </summary>
			Bool			= 1,
			Byte			= 2,
			Currency		= 3,
			Date			= 4,
			Decimal			= 5,
			Double			= 6,
			Float			= 7,
			Long			= 8,
			Short			= 9,
			String			= 10,
			XML				= 11,
			Text			= 19
		}
		#endregion

		#region enum eXMLNodeValueType
		// SPP 3.0
		public enum eXMLNodeValueType
		{
			Node			= 0,
			Attribute		= 1,
			XML				= 2
		}
		#endregion

		#region enum eXMLNodeActionType
		// SPP 3.0
		public enum eXMLNodeActionType
		{
			Add				= 0,
			Delete			= 1,
			Modify			= 2
		}
		#endregion

		#region enum eProcessDataToDocument
		public enum eProcessDataToDocument
		{
			Basic		= 0,
			Advanced	= 1,
			All			= 2
		}
		#endregion

		#region enum ePathType
		public enum ePathType
		{
			Cheapest		= 0,
			Most_Expensive	= 1,
			Shortest		= 2,
			Longest			= 3,
			Least_Skilled	= 4,
			Most_Skilled	= 5
		}
		#endregion

		#region enum ePeriodType
		public enum ePeriodType
		{
			/// <summary>
			/// Codes run from the largest unit to the smallest, Days 0 to Seconds 3.
			/// </summary>
			Days		= 0,
			Hours		= 1,
			Minutes		= 2,
			Seconds		= 3
		}
		#endregion

		#region eDasActionType
		public enum eDasActionType
		{
			Select			= 0,
			Insert			= 1,
			Update			= 2,
			Delete			= 3,
			StoredProc		= 4
		}
		#endregion

		#region eDasDataTypes
		public enum eDasDataTypes
		{
			/// <summary>
			/// Consecutive codes from 0 to 31, numbered independently of DATABASE_TYPE: for
			/// example, 4 is eDASBoolean here but Float there.
			/// </summary>
			eDASString		= 0,
			eDASDate		= 1,
			eDASNumeric		= 2,
			eDASBinary		= 3,
			eDASBoolean		= 4,
			eDASOther		= 5,
			eDASText		= 6,
			eDASGUID		= 7,
			eDASSmallInt	= 8,
			eDASInteger		= 9,
			eDASSingle		= 10,
			eDASDouble		= 11,
			eDASMoney		= 12,
			eDASBstr		= 13,
			eDASDecimal		= 14,
			eDASTinyInt		= 15,
			eDASUTinyInt	= 16,
			eDASUSmallInt	= 17,
			eDASUInt		= 18,
			eDASBigInt		= 19,
			eDASUBigInt		= 20,
			eDASWString		= 21,
			eDASDBDateTime	= 22,
			eDASDBTime		= 23,
			eDASDBTimeStamp	= 24,
			eDASVarNumeric	= 25,
			eDASLVarChar	= 26,
			eDASVarWChar	= 27,
			eDASLVarWChar	= 28,
			eDASVarBinary	= 29,
			eDASLVarBinary	= 30,
			eDASFloat		= 31
		}
		#endregion

		#region eCustomTables
		public enum eCustomTables
		{
			/// <summary>
			/// Codes start at 5. Each Description holds a short name such as "JBDATA1", which
			/// reflection on the attribute returns.
			/// </summary>
			[Description("JBDATA1")]
			JOB_DATA_1		= 5,
			[Description("JBDATA2")]
			JOB_DATA_2		= 6,
			[Description("RESDATA1")]
			RESOURCE_DATA	= 7
		}
		#endregion

		#region enum eDayOfWeek
		public enum eDayOfWeek
		{
			/// <summary>
			/// Sunday is 1 and Saturday is 7, one more than System.DayOfWeek, where Sunday is 0.
			/// Converting therefore adds one: DayOfWeek.Monday (1) + 1 gives Monday (2). None (-1)
			/// has no System.DayOfWeek counterpart.
			/// </summary>
			None			= -1,
			Sunday			= 1,
			Monday			= 2,
			Tuesday			= 3,
			Wednesday		= 4,
			Thursday		= 5,
			Friday			= 6,
			Saturday		= 7
		}
		#endregion

		#region enum eUseAdvanceWorkFlowRules
		// SPP 3.15
		// Bit mask to control the behaviour of advanced workflow settings
		public enum eUseAdvanceWorkFlowRules
		{
			/// <summary>
			/// Five single-bit flags, with AdvancedWorkflowOff (0) as the empty mask. Turning on
			/// UseResourceSettings and UseExcludedResources together gives 0x0005.
			/// </summary>
			AdvancedWorkflowOff				= 0x0000,
			UseResourceSettings				= 0x0001,
			UseExitCondition				= 0x0002,
			UseExcludedResources			= 0x0004,
			SeqActivityAssignment			= 0x0008,
			ConcurActivityAccess			= 0x0010
		}
		#endregion

		#region enum eDayOfWeek
		// SPP 3.0
		public enum eAllocateActByAlgorithm
		{
			[Description("Due Date")]
			DueDate		= 0,
			[Description("Priority")]
			Priority	= 1
		}
		#endregion

		#region enum eActivityRuntimeSettings
		// SPP 3.15
		public enum eActivityRuntimeSettings
		{			
			/// <summary>
			/// Allocate (1) and MobileFriendly (2) are distinct bits, so both together would be 3,
			/// which no member names.
			/// </summary>
			None			= 0,
			Allocate		= 1,
			MobileFriendly	= 2
		}
		#endregion

		#region enum ePathType
		public enum eProcessAllocateAlgorithm
		{
			[Description("First Found")]
			FirstFound	= 0,
			[Description("Cost")]
			Cost		= 1,
			[Description("Skill")]
			Skill		= 2,
			[Description("Speed")]
			Speed		= 3
		}
		#endregion

		#region enum eSameAsResourceType
		public enum eSameAsResourceType
		{
			PreviousUser		= 0,
			PreviousGroup		= 1,
			PreviousSupervisor	= 2
		}
		#endregion

		#region enum eSameAsResource
		public enum eSameAsResource
		{
			PreviousResource		= 0,
			SpecificTask			= 1,
			JobCreator				= 2,
			JobCreatorSupervisor	= 3,
            Owner                   = 4
		}
		#endregion

		#region enum eOpenProcessFilter
		/// <summary>
		/// This is the type of open solutions that you wish to obtain.
		/// </summary>
		public enum eOpenProcessFilter
		{
			/// <summary>
			/// The combined filters are separate codes, not unions. BPAndCaseProcess is 4, not
			/// Business | CaseProcess, which would be 3.
			/// </summary>
			ALL								= 0,
			Business						= 1,
			CaseDefinition					= 2,
			CaseProcess						= 3,
			BPAndCaseProcess				= 4,
			CaseProcessesofCase				= 5,
			CaseProcessesofCaseWithBP		= 6,
			CaseProcessesofCaseWithBPandCD	= 7
		}
		#endregion

		#region enum eProcessType
		/// <summary>
		/// Possible process types.
		/// </summary>
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eProcessType
		{
			/// <summary>
			/// BusinessRule jumps to 5 after CaseFragment (2), leaving 3 and 4 unused.
			/// </summary>
			Business			= 0,
			CaseDefinition		= 1,
			CaseFragment		= 2,
			[Browsable(false)]
			BusinessRule		= 5
		}
		#endregion

		#region enum eRAGStatus
		/// <summary>
		/// RAG (red, amber, green) Status types.
		/// </summary>
		public enum eRAGStatus
		{
			/// <summary>
			/// NotSet (0) is the default value of the enum, so a field that is never assigned reads
			/// as NotSet.
			/// </summary>
			NotSet		= 0,
			Red			= 1,
			Amber		= 2,
			Green		= 3
		}
		#endregion

		#region enum eMilestoneType
		public enum eMilestoneType
		{
			Duration			= 0,
			Dynamic				= 1,
			Relative			= 2
		}
		#endregion

		#region enhum eUseProductivityType
		public enum eUseProductivityType
		{
			[Description("")]
			None						= 0,
			[Description("Existing ")]
			UseExistingProductivity		= 1,
			[Description("Relative ")]
			UseRelativeProductivity 	= 2,
			[Description("Specific ")]
			SpecifyProductivity			= 3
		}
		#endregion

		#region enum eResourceIdentifierType
		public enum eResourceIdentifierType
		{
			[Description("Internal ID")]
			InternalID = 0,
			[Description("Email")]
			EmailAddress = 1,
			[Description("Resource Name")]
			Name = 2
		}
		#endregion
	
		#region eEmailTo
		public enum eEmailTo
		{
			GroupAddress = 0,
			GroupMemberAddress = 1
		}
		#endregion

		#region enum eResourceType
		public enum eResourceType
		{
			/// <summary>
			/// The single resource kinds use codes 0 to 8. HumanOnly (0x400), NonHumanOnly (0x800)
			/// and ExternalUser (0x20) are separate bits. AllResources (0x0830) is NonHumanOnly |
			/// ExternalUser | 0x0010 and does not include HumanOnly.
			/// </summary>
			[Description("Worker")]
			Worker				= 0x0000,
			[Description("Hardware")]
			Hardware			= 0x0001,
			[Description("Software")]
			Software			= 0x0002,
			[Description("Worker Group")]
			GroupofWorkers		= 0x0003,
			[Description("Software Group")]
			GroupofSoftware		= 0x0004,
			[Description("Hardware Group")]
			GroupofHardware		= 0x0005,
			[Description("Role")]
			Role				= 0x0006,
			[Description("Fixed Role")]
			RoleFixed			= 0x0007,
			[Description("Floating Role")]
			RoleFloating		= 0x0008,
			[Description("Human")]
			HumanOnly			= 0x400,
			[Description("Non Human")]
			NonHumanOnly		= 0x800,
			[Description("External User")]
			ExternalUser		= 0x0020,
			[Description("All")]
			AllResources		= 0x0830
		}
		#endregion

		#region enum eSkillUsage
		public enum eSkillUsage
		{
			[Description("Server Level")]
			ServerLevel	= 0,
			[Description("Process Level")]
			ProcessLevel = 1,
			[Description("Not Used")]
			NotUsed = 2
		}
		#endregion

		#region enum eStateType
		// SPP 3.0
		public enum eStateType
		{
			Optional			= 0,
			StateDefault		= 1
		}
		#endregion

		#region enum eTextPosition
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eTextPosition
		{
			Top					= 0,
			TopLeft				= 1,	
			TopRight			= 2,	
			Left				= 3,	
			BottomLeft			= 4,	
			BottomRight			= 5,	
			Bottom				= 6,
			Right				= 7,
			Centre				= 8,
			CentreRight			= 9,
			CentreBottom		= 10			
		}
		#endregion

		#region enum eLiveSessionControls
		public enum eLiveSessionControls
		{
			/// <summary>
			/// Codes 0 to 0x0F are consecutive, not flags. Several members share a Description:
			/// CreateJob, CreateCase and CreateJobInCase all read "Create Job", so that text cannot
			/// be mapped back to a single member.
			/// </summary>
			[Description("Activity")]
			TakeActivity	= 0x0000,
			[Description("Job List")]
			JobList			= 0x0001,
			[Description("Job Properties")]
			JobProperties	= 0x0002,
			[Description("Job Properties")]
			JobPropertiesForWorkQueue	= 0x0003,
			[Description("Job Search")]
			JobSearch		= 0x0004,
			[Description("WorkQueue Search")]
			WorkQueueSearch	= 0x0005,
			[Description("Create Job")]
			CreateJob		= 0x0006,
			[Description("Work Queue")]
			WorkQueue		= 0x0007,
			[Description("")]
			ChangeState		= 0x0008,
			[Description("")]
			JobOnHold		= 0x0009,
			[Description("")]
			ChangeOwner		= 0x000a,
			[Description("")]
			LogOn			= 0x000b,
			[Description("Create Job")]
			CreateCase		= 0x000c,
			[Description("Create Job")]
			CreateJobInCase	= 0x000d,
			[Description("")]
			AddNote			= 0x000e,
			[Description("Process View")]
			MapViewer		= 0x000f
		};
		#endregion

		#region enum eInfoToRetrieveBitMask
		public enum eInfoToRetrieveBitMask
		{
			/// <summary>
			/// SummaryInfo is 0 and adds no bit, so a test such as (mask &amp; SummaryInfo) != 0 is
			/// never true. Annotations | Attachments gives 0x0003.
			/// </summary>
			SummaryInfo		= 0x0000,
			Annotations		= 0x0001,
			Attachments		= 0x0002
		}
		#endregion

		#region enum eNoteStatus
		public enum eNoteStatus
		{
			[Description("All")]
			All			= 0,
			[Description("Unread")]
			Unread		= 1,
			[Description("Read")]
			Read		= 2
		}
		#endregion

		#region enum eCaseCompleteAction
		public enum eCaseCompleteAction
		{
			Leave		= 0,
			Terminate	= 1
		}
		#endregion

		#region enum eCreateJobType
		public enum eCreateJobType
		{
			CreateNewJob	= 0,
			CreateNewCase	= 1,
			CreateJobInCase	= 2
		}
		#endregion

		#region enum eCreateNode
		/// <summary>
		/// Controls how to create a node with values from an existing tree node.
		/// </summary>
		public enum eCreateNode
		{
			FromType		= 0,
			FromEntity		= 1,
			FromNode		= 2
		}
		#endregion

		#region enum eCreateVariable
		public enum eCreateVariable
		{
			FromType		= 0,
			FromEntity		= 1,
			FromSummary		= 2,
			FromVariable	= 3
		}
		#endregion

		#region enum eRolesType
		public enum eRolesType
		{
			Fixed		= 0,
			Floating	= 1
		}
		#endregion

		#region enum eAttachmentType
		// SPP 3.12
		public enum eAttachmentType
		{
			/// <summary>
			/// Uses the same split as eAnnotationType: 0 for the whole business process and 1 for a
			/// single node.
			/// </summary>
			BusinessProcessAttachment		= 0,
			BPNodeAttachment				= 1
		}
		#endregion

		#region enum eAnnotationType
		public enum eAnnotationType
		{
			BusinessProcessAnnotation	= 0,
			BPNodeAnnotation			= 1
		}
		#endregion

		#region enum eProcessDocumentOutputFormat
		public enum eProcessDocumentOutputFormat
		{
			/// <summary>
			/// None is -1, outside the range 0 to 2, while RTF takes 0. The default value of the
			/// enum is therefore RTF, not None.
			/// </summary>
			None	= -1,
			RTF		= 0,	// Include text box Word Processing data specific to Rich Text (RTF) files only.
			HTML	= 1,	// Include text box Word Processing format specific to HyperText Markup Language (HTML) files only.
			XML		= 2		// Include text box Word Processing format specific to eXtensible Markup Language (XML) files only.
		}
		#endregion

		#region enum eProcessTriggerType
		// SPP 3.12
		public enum eProcessTriggerType
		{
			Budget			= 0,
			JobDuration		= 1
		}
		#endregion

		#region enum eAssociatedProcessDataToDocument
		// SPP 3.12
		public enum eAssociatedProcessDataToDocument
		{
			/// <summary>
			/// Unlike eProcessDataToDocument, 0 here is None and Basic is 1, so the two enums do
			/// not convert by cast.
			/// </summary>
			None	= 0,
			Basic	= 1,
			All		= 2
		}
		#endregion

		#region enum eAssociatedType
		// SPP 3.12
		public enum eAssociatedType
		{
			/// <summary>
			/// Codes start at 1, so the default value 0 names no member.
			/// </summary>
			Embedded		= 1,
			Exception		= 2,
			CreateNewJob	= 3,
			JobVariableNode = 4,
			Completion		= 5,
			Case			= 6,
			StateCreateNewJob = 7,
			MilestoneTrigger = 8,
			ActivityDueDateTrigger = 9,
			BusinessProcessTrigger = 10
		}
		#endregion

		#region enum eCRMVersions
		/// <summary>
		/// Types of CRM clients.
		/// </summary>
		public enum eCRMVersions
		{
			Pre2011	= 0,
			Post2011 = 1
		}
		#endregion
	
		#region enum eLayoutType
		/// <summary>
		/// Types of Process charts available
		/// </summary>
		public enum eLayoutType
		{
			/// <summary>
			/// IsLayoutUsingSwimlanes groups codes 1 to 4 and IsLayoutUsingNodeSizing groups 5 to
			/// 7, and ProcessTree (0) passes neither test. A new layout is classified only if it is
			/// added to the matching switch or condition there.
			/// </summary>
			ProcessTree             = 0x0000,           
			SwimlanesByCost         = 0x0001,
			SwimlanesByResource     = 0x0002,
			SwimlanesByResourceNotes    = 0x0003,
			SwimlanesByDuration     = 0x0004,
			SizeByDefault           = 0x0005,    
			SizeByCost              = 0x0006,
			SizeByDuration          = 0x0007   
		}
		#endregion

		#region enum eLayoutDirection
		/// <summary>
		/// Specifies which direction the process is drawn in.
		/// Flowchart orientation. 
		/// </summary>
		public enum eLayoutDirection : int
		{	  
			Horizontal = 0x0000,
			Vertical   = 0x0001
		}
		#endregion

		#region enum eExtraActivityBar
		public enum eExtraActivityBar
		{
			NotDisplayed	= 0,
			ViewResources	= 1,
			ViewCost		= 2,
			ViewDuration	= 3
		}
		#endregion

		#region enum eFormRenderingMode
		public enum eFormRenderingMode
		{
			/// <summary>
			/// Starts at 1, so the default value 0 is not a member.
			/// </summary>
			Design		= 1,
			Runtime		= 2
		}
		#endregion

		#region enum eDrawArrows
		/// <summary>
		/// Knowledge of arrows used
		/// </summary>
		public enum eDrawArrows
		{                     
			/// <summary>
			/// NotSet (0) is the default value, so an arrow setting that is never assigned reads as
			/// NotSet.
			/// </summary>
			NotSet       			= 0,
		    ThreeInThreeOut 		= 1,
		    OneInOneOut     		= 2,
		    OneInTwoOut   	   		= 3,
		    OneInThreeOut       	= 4,
		    Automatically			= 5,
		    DecisionMultiInTwoOut	= 6
		}
		#endregion
	
		#region enum eNavigationLocation
		public enum eNavigationLocation
		{
			Bottom = 0,
			Top = 1
		}
		#endregion

		#region enum eResizeType
		/// <summary>
		/// Allows control of the resizing type used on workflow nodes or states.
		/// None by default.
		/// </summary>
		public enum eResizeType : int
		{
			/// <summary>
			/// None is 3, not 0, so a field that is never assigned defaults to Height. The
			/// MoveDisabled variants (4 to 6) pair with Height, Width and Both in that order.
			/// </summary>
			Height			= 0,
			Width			= 1,
			Both			= 2,
			None			= 3,
			HeightMoveDisabled	= 4,
			WidthMoveDisabled	= 5,
			BothMoveDisabled	= 6
		}
		#endregion

		#region enum eEndNodeEventType
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eEndNodeEventType 
		{
			/// <summary>
			/// Default (0) and None (1) are distinct codes. eStartNodeEventType shares Default,
			/// None and Message at 0, 1 and 2, but Signal is 7 here and 5 there, and Multiple is 9
			/// here and 6 there.
			/// </summary>
			Default   = 0,
			None	  = 1,
			Message	  = 2,
			Error	  = 3,
			Escalation = 4,
			Cancel     = 5,
			Compensation = 6,
			Signal  = 7,
			Terminate = 8,
			Multiple  = 9
		}
		#endregion

		#region enum eStartNodeEventType
		[TypeConverter(typeof(SPPEnumDescriptor))]
		public enum eStartNodeEventType 
		{
			Default   = 0,
			None	  = 1,
			Message	  = 2,
			Timer     = 3,
			Conditional = 4,
			Signal    = 5,
			Multiple  = 6,
			ParallelMultiple = 7
		}
		#endregion

		#region enum eStartNodeEventType
		public enum eEventType 
		{
			/// <summary>
			/// Codes start at 1, so 0 names no member. The Description strings hold spaced names
			/// such as "DB Query".
			/// </summary>
			[Description(".Net Method")]
			DotNetMethod = 1,
			[Description("DB Query")]
			DBQuery      = 2,
			[Description("Redirect")]
			Redirect     = 3,
			[Description("Clear")]
			Clear        = 4,
			[Description("Close")]
			Close        = 5,
			[Description("Display Rule")]
			DisplayRule  = 6,
			[Description("Same Page")]
			SamePage     = 7,
			[Description("Web Service")]
			WebService   = 8,
			[Description("Begin Transaction")]
			BeginTransaction = 9,
			[Description("End Transaction")]
			EndTransaction= 10,
			[Description("Clear Selection")]
			ClearSelection= 11,
			[Description("Calculation Rule")]
			CalculationRule = 12,
			[Description("Begin Condition")]
			BeginCondition = 13,
			[Description("End Condition")]
			EndCondition  = 14,
			[Description("Business Rule")]
			BusinessRule = 15
		}
		#endregion

		#region eReportAccessLevel
		public enum eReportAccessLevel : int
		{
			Category	= 1,
			Subordinate = 2
		}
		#endregion

		#region eReportSubordinateAccessLevel
		public enum eReportSubordinateAccessLevel : int
		{
			CreatedBy	= 1, //start from one because the byte zero will effect the existing values a single bit set in the data at byte 5.
			/// <summary>
			/// Owner and CompletedBy continue the single-bit series 1, 2, 4, so a level that covers
			/// all three is 7.
			/// </summary>
			Owner		= 2,
			CompletedBy = 4
		}
		#endregion

		#region eRequestType
		/// <summary>
		/// Specifies the form POST encoding constraint to use for Http webservice calls.
		/// </summary>
		public enum eRequestType : int
		{
			/// <summary>
			/// XML is 0 and is therefore the default value of the enum.
			/// </summary>
			XML        = 0,
			JSON       = 1
		}
		#endregion
		#endregion
	
	}
}
