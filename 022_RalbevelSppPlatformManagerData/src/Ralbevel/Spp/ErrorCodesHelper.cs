namespace Ralbevel.Spp
{
	using System;
	using System.Reflection;
    using System.Security.Principal;

    using Ralbevel.Common;    
    

    /// <summary>
    ///        Helper class to help with performing methods on the error codes.
    /// </summary>
    public class ErrorCodesHelper
    {
        /// <summary>
        ///        Array of error string identifiers. Maintain the same order as the error codes
        ///        otherwise will end up with wrong string identifiers. This array is base 0.
        /// </summary>
        static readonly private string[] errorStringIdentifiers = 
        {
            "E_SERVER_VARIABLE_DOES_NOT_EXISTS",
            "E_EMAILNODE_SENDEMAIL_FAILED",
            "E_REASSIGN_ACTIVITIES_FAILED",
            "E_INVALID_SESSION_ID",
            "E_CANNOT_LOGOFF"
        };

        /// <summary>
        ///        The starting number for the error codes
        /// </summary>
        static public readonly int ERROR_CODES_START = -2147199999;

        /// <summary>
        /// Each new code must take the next offset and add its identifier at the matching array
        /// position.
        /// </summary>
        static public readonly int E_SERVER_VARIABLE_DOES_NOT_EXISTS    = ERROR_CODES_START + 1;
        static public readonly int E_EMAILNODE_SENDEMAIL_FAILED            = ERROR_CODES_START + 2;
        static public readonly int E_REASSIGN_ACTIVITIES_FAILED            = ERROR_CODES_START + 3;
        static public readonly int E_INVALID_SESSION_ID                    = ERROR_CODES_START + 4;
        static public readonly int E_CANNOT_LOGOFF                        = ERROR_CODES_START + 5;
        
        /// <summary>
        ///        Returns the actual array index number from the supplied error code. To be used when error codes are used to access the errors string identifiers array.
        ///        The index numbers do not match is mix of error codes, warning codes, and success codes are defined without starting at 1 or without using incrementing number.
        /// </summary>
        /// <param name="errorCode">The error code whose actual array index to obtain</param>
        /// <returns>The actual array index of the particular error code</returns>
        static public int GetActualArrayIndexNo(int errorCode)
        {
            // For E_CANNOT_LOGOFF this gives (START + 5) - START - 1 = 4. A code at START or below
            // gives a negative index, and indexing the array with it throws.
            return errorCode - ERROR_CODES_START - 1;
        }

        /// <summary>
        ///        Create a <see cref="Ralbevel.Common.UserException"/> object with the appropriate error string. This error string
        ///        does not contain any parameters to be set e.g {0}, {1}
        /// </summary>
        /// <param name="errorCode">The error code for the user exception object.</param>
        /// <returns>A new instance of the user exception object.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public UserException CreateUserException(int errorCode)
        {
            // An unknown code throws IndexOutOfRangeException here, before any lookup.
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            UserException userException = new UserException(errorCode, errorString);
            return userException;
        }

        /// <summary>
        ///        Create a new instance of the <see cref="Ralbevel.Common.UserException"/> object with the appropriate error string. This error string can contain
        ///        parameters to be set e.g. {0}, {1}.
        /// </summary>
        /// <param name="errorCode">The error code for the user exception.</param>
        /// <param name="errorStringParams">The parameters for the error string e.g {0}, {1}.</param>
        /// <returns>A new instance of the user exception object.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public UserException CreateUserException(int errorCode, params object[] errorStringParams)
        {
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            // If the message has more placeholders than parameters supplied, string.Format throws
            // FormatException.
            errorString = string.Format(errorString,errorStringParams);
            UserException userException = new UserException(errorCode, errorString);
            return userException;
        }

        /// <summary>
        ///        Returns an error string based on the <b>errorCode</b> specified. This error string does not have any
        ///        parameters to be inserted e.g. {0}, {1}
        /// </summary>
        /// <param name="errorCode">The error code to obtain the error string for.</param>
        /// <returns>The error string of the error code supplied.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public string GetErrorString(int errorCode)
        {
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            return errorString;
        }

        /// <summary>
        ///        Returns an error string based on the <b>errorCode</b> specified. This error string can have parameters to be set
        ///        e.g. {0}, {1}.
        /// </summary>
        /// <param name="errorCode">The error code to obtain the error string for.</param>
        /// <param name="errorStringParams">The parameters for the error string e.g. {0}, {1}</param>
        /// <returns>The error string of the error code supplied.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public string GetErrorString(int errorCode, params object[] errorStringParams)
        {            
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            // If a placeholder index exceeds the number of parameters, string.Format throws
            // FormatException.
            errorString = string.Format(errorString,errorStringParams);
            return errorString;
        }

        /// <summary>
        ///        Create a new instance of the <see cref="Ralbevel.Common.SystemException"/> object with the appropriate error string. This error string does not contain
        ///        any parameters to be set e.g. {0}, {1}.
        /// </summary>
        /// <param name="errorCode">The error code for the user exception.</param>
        /// <param name="e">The <b>SqlException</b> that occurred during execution of the routine.</param>
        /// <returns>A new instance of the user exception object.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public Ralbevel.Common.SystemException CreateSystemException(int errorCode, System.Data.SqlClient.SqlException e)
        {            
            // This overload accepts SqlException specifically; the more general overload below
            // also accepts it. Both wrap the cause as the inner exception.
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            Ralbevel.Common.SystemException systemException = new Ralbevel.Common.SystemException(errorCode, errorString, e);
            return systemException;
        }

        /// <summary>
        ///        Create a <see cref="Ralbevel.Common.SystemException"/> object with the appropriate error string. This error string does not contain
        ///        any parameters to be set e.g. {0}, {1}
        /// </summary>
        /// <param name="errorCode">The error code for the user exception object.</param>
        /// <param name="e">The <b>Exception</b> that occurred during execution of the routine.</param>
        /// <returns>A new instance of the user exception object.</returns>
        /// <exception cref="SystemException">This is thrown if there was a problem resolving the error code into string identifier,
        ///     string identifier into actual string from resource file, or the formatting of the message using string.Format.</exception>
        static public Ralbevel.Common.SystemException CreateSystemException(int errorCode, Exception e)
        {
            // The message is resolved before the exception is built, so a bad code throws instead
            // of wrapping e.
            string errorString = ResourceFileHelper.Text("Spp.Strings",
                Assembly.GetExecutingAssembly(),
                errorStringIdentifiers[GetActualArrayIndexNo(errorCode)]);
            Ralbevel.Common.SystemException systemException = new Ralbevel.Common.SystemException(errorCode, errorString, e);
            return systemException;
        }


    }
}
