namespace Ralbevel.Spp
{
  #region Constants
  /// <summary>
  /// This class holds all the magic numbers from the solution.
  /// </summary>
  public class GlobalConstants
  {

    #region SESSIONID
    /// <summary>
    /// The system session id used for server variable lookups that are not tied to a user session.
    /// </summary>
    public const string AWF_SYSTEM_SESSION_ID = "CF804840115111D48C6100104B71BD07";
    #endregion // SESSIONID  

    #region ERROR CODES
    /// <summary>
    /// Text constants for errors, used as messages.
    /// </summary>
    public const string ERR_UPDATE_FAIL = "Unable to update the variables";
    #endregion // ERROR CODES

    #region Server Variable Names
    /// <summary>
    /// The server variable name that holds the SMTP Server
    /// </summary>
    public const string SmtpServerVariableName = "SPP_SMTP_SERVER";

    #endregion // Server Variable Names

    #region error messages
    public const string INVALID_SESSIONID = "Invalid Session Id";
    #endregion

    #region NodeTypes
    /// <summary>
    /// A node type value kept as a short.
    /// </summary>
    public const short PENDING_OFFERED_ACTIVITIES = 9;
    #endregion
    #region combineGroup
    /// <summary>
    /// Values of the combine-group setting: 0 for individual, 1 for combined.
    /// </summary>
    public const short INDIVIDUAL_GROUPING_VALUE = 0;
    public const short COMBINED_GROUPING_VALUE = 1;
    #endregion // combineGroup

    #region none
    /// <summary>
    /// if an enumerated value of 'None' is required, 
    /// use this constant - not: it is not the default
    /// value, just the base value for the 'None' type of enumeration.
    /// </summary>
    public const short NONE = 0;
    #endregion  //none

  }//global const


  #endregion Constants

}
