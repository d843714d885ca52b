using System;
using System.Text;
using Ralbevel.Spp;
using Ralbevel.Spp.RuntimeManager;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp
{
  /// <summary>
  /// This object is used to send emails through the runtime manager
  /// </summary>
 public class Email
 {
  /// <summary>
   /// Default Constructor
   /// </summary>
   public Email()
   {
   } // Email
    #region SendEmail
    /// <summary>
    /// Sends an email
    /// </summary>
    /// <param name="emailProperties">Email properties</param>
    /// <param name="attachments">Attachments</param>
    /// 
    public void SendEmail(EmailProperties emailProperties, string[] attachments)
    {
      // Any failure below, including a missing SMTP server variable, is rethrown as one
      // send-email-failed user exception whose text joins every message in the inner-exception
      // chain.
      try
      {
        // Stays null when the server variable lookup returns null, so the indexing of returnValues
        // below then throws and ends in the catch block.
        object[] returnValues = null;

        // Build the required properties for GetServerVariables
        string sessionId = GlobalConstants.AWF_SYSTEM_SESSION_ID;
        // Only the SMTP server variable is requested, so returnValues[0] is the only slot read
        // afterwards.
        string[] returnFields = new string[1];
        returnFields[0] = GlobalConstants.SmtpServerVariableName;

        // Retrieve the SMTP Server variable value
        GetServerVariables(sessionId, returnFields, ref returnValues);
        // The server name is read before the runtime manager is created; a missing variable throws
        // inside GetServerVariables and no send is attempted.
        SPPRuntimeManager runtime = new SPPRuntimeManager();
        // A value that is not a string reaches the runtime manager as null because of the "as"
        // cast.
        runtime.SendEmail(emailProperties, attachments, returnValues[0] as string);

      }// try
      catch (Exception ex)
      {
        // Builds one line per exception, outermost first; for example a wrapper and one inner
        // exception give two lines, each ending in a new line.
        StringBuilder errorMessage = new StringBuilder();
        errorMessage.Append(ex.Message);
        errorMessage.Append(System.Environment.NewLine);
        while (ex.InnerException != null)
        {
          errorMessage.Append(ex.InnerException.Message);
          errorMessage.Append(System.Environment.NewLine);
          ex = ex.InnerException;
        }
        // Callers only ever see this user exception; the original exception object and its stack
        // trace are dropped.
        throw (ErrorCodesHelper.CreateUserException(
          ErrorCodesHelper.E_EMAILNODE_SENDEMAIL_FAILED, errorMessage.ToString()));
      }//catch

    }//SendEmail

    /// <summary>
    /// New implementation of SendEmail that takes in 
    /// From, To, CC, BCC and Attachments as EMail addresses instead
    /// of email names
    /// </summary>
    public void SendEmail2(EmailProperties2 emailProperties,
                           RecipientEntity[] FromField,
                           RecipientEntity[] ToField,
                           RecipientEntity[] CCField,
                           RecipientEntity[] BCCField,
                           RecipientEntity[] attachments)
    {
      // Same lookup-then-send sequence as SendEmail, but the server name travels inside
      // emailProperties instead of as a separate argument.
      try
      {
        object[] returnValues = null;

        // Build the required properties for GetServerVariables
        string sessionId = GlobalConstants.AWF_SYSTEM_SESSION_ID;
        string[] returnFields = new string[1];
        returnFields[0] = GlobalConstants.SmtpServerVariableName;

        // Retrieve the SMTP Server variable value
        GetServerVariables(sessionId, returnFields, ref returnValues);
        
        SPPRuntimeManager runtime = new SPPRuntimeManager();
        // Overwrites any SmtpServerName the caller set on the passed properties object, so the
        // caller's object is changed by this call.
        emailProperties.SmtpServerName = returnValues[0] as string;
        runtime.SendEmail2(emailProperties,
                          FromField,
                          ToField,
                          CCField,
                          BCCField,
                          attachments);

      }// try
      catch (Exception ex)
      {
        // Flattens the inner-exception chain into one message, as SendEmail does.
        StringBuilder errorMessage = new StringBuilder();
        errorMessage.Append(ex.Message);
        string newLine = System.Environment.NewLine;
        errorMessage.Append(newLine);
        while (ex.InnerException != null)
        {
          errorMessage.Append(ex.InnerException.Message);
          errorMessage.Append(newLine);
          ex = ex.InnerException;
        }
        throw (ErrorCodesHelper.CreateUserException(
          ErrorCodesHelper.E_EMAILNODE_SENDEMAIL_FAILED,
          errorMessage.ToString()));
      }//catch

    }//SendEmail2

    /// <summary>
    /// New implementation of SendEmail that takes in 
    /// From, To, CC, BCC and Attachments as EMail addresses instead
    /// of email names
    /// </summary>
    public void SendEmail3(EmailProperties2 emailProperties,
                           RecipientEntity[] FromField,
                           RecipientEntity[] ToField,
                           RecipientEntity[] CCField,
                           RecipientEntity[] BCCField,
                           RecipientEntity[] attachments,
                           Variable2[] bodyVariables, 
                           Variable2[] subjectVariables)
    {
      // Same as SendEmail2, plus the body and subject variables passed through to the runtime
      // manager.
      try
      {
        object[] returnValues = null;

        // Build the required properties for GetServerVariables
        string sessionId = GlobalConstants.AWF_SYSTEM_SESSION_ID;
        string[] returnFields = new string[1];
        returnFields[0] = GlobalConstants.SmtpServerVariableName;

        // Retrieve the SMTP Server variable value
        GetServerVariables(sessionId, returnFields, ref returnValues);

        SPPRuntimeManager runtime = new SPPRuntimeManager();
        // Overwrites any SmtpServerName the caller set, as in SendEmail2.
        emailProperties.SmtpServerName = returnValues[0] as string;
        runtime.SendEmail3(emailProperties,
                          FromField,
                          ToField,
                          CCField,
                          BCCField,
                          attachments,
                          bodyVariables,
                          subjectVariables);

      }// try
      catch (Exception ex)
      {
        // Flattens the inner-exception chain into one message, as SendEmail does.
        StringBuilder errorMessage = new StringBuilder();
        errorMessage.Append(ex.Message);
        string newLine = System.Environment.NewLine;
        errorMessage.Append(newLine);
        while (ex.InnerException != null)
        {
          errorMessage.Append(ex.InnerException.Message);
          errorMessage.Append(newLine);
          ex = ex.InnerException;
        }
        throw (ErrorCodesHelper.CreateUserException(
          ErrorCodesHelper.E_EMAILNODE_SENDEMAIL_FAILED,
          errorMessage.ToString()));
      }//catch

    }//SendEmail3


    #endregion // SendEmail

    #region GetServerVariables
    /// <summary>
    /// Gets back a set of returnFields for given SessionId
    /// </summary>
    private void GetServerVariables(string sessionID, 
                                    string[] returnFields, 
                                    ref object[] returnValues)
    {
      // create the PlatformManager object 
      PlatformManager objectPlatformManager = new PlatformManager();
      // Each returned entry lines up by index with returnFields, and returnValues is filled in
      // that same order.
      VariableValueInfo[] returnVariableValueInfo = objectPlatformManager.GetServerVariablesValues(sessionID, returnFields);

      // Check if we got back the details
      if (returnVariableValueInfo != null)
      {
        // Replaces the caller's array; when the lookup returns null the caller's array is left as
        // it was, which is null for every caller here.
        returnValues = new object[returnVariableValueInfo.Length];
        // Loop through the resturned values
        for (int index = 0; index < returnVariableValueInfo.Length; index++)
        {
          // Check if the variable was found
          if (returnVariableValueInfo[index].IsFound)
          {
            // Get the value of the variable and set it to return values
            object varValue = returnVariableValueInfo[index].VariableValue;
            // A found variable may still hold a null value; it is stored as it is.
            returnValues[index] = varValue;
          }// if
          else
          {
            // We did not find the variable
            throw (ErrorCodesHelper.CreateUserException(
              ErrorCodesHelper.E_SERVER_VARIABLE_DOES_NOT_EXISTS,
              returnVariableValueInfo[index]));
          }// else

        }// for
      }//if
    }// GetServerVariables

    #endregion // GetServerVariables

 }// Email
}
