/*
 * Renders an exception and its chain of inner exceptions as readable multi-line text for logging.
 * The public method writes a header naming the exception type and a closing footer. The private
 * helper writes the message and optional stack trace, then calls itself for each inner exception
 * inside its own header and footer, with three more spaces of indentation per level. For an
 * exception A wrapping B, the output is the A header, A's message, "--- Inner Exception: B ---",
 * B's message indented three spaces, "--- End Inner Exception ---" and then "--- End Exception
 * ---".
 */
using System;
using System.Text;

namespace Zentavio.Ba.Bpm.Shared
{
    public static class ExceptionExtensions
    {
        public static string ProducePrintableFormat(this Exception exception, bool includeStackTrace = true)
        {
            // A null exception yields an empty string, without any header or footer.
            if (exception == null)
                return string.Empty;
            var exceptionString =
                $"--- Exception: {exception.GetType().FullName} ---{Environment.NewLine}";
            exceptionString += ProducePrintableFormatImpl(exception, includeStackTrace, string.Empty);
            exceptionString += "--- End Exception ---";
            return exceptionString;
        }

        private static string ProducePrintableFormatImpl(Exception exception, bool includeStackTrace,
                                                         string indentation)
        {
            if (exception == null) return string.Empty;

            var exceptionString = new StringBuilder();

            exceptionString.Append(indentation + exception.Message);
            exceptionString.Append(Environment.NewLine);

            // Blank stack traces are skipped, such as that of an exception that was never thrown.
            if (includeStackTrace && !string.IsNullOrWhiteSpace(exception.StackTrace))
            {
                // Indentation prefixes only the first line of the stack trace; its later lines
                // keep their own leading spaces.
                exceptionString.Append(indentation + exception.StackTrace);
                exceptionString.Append(Environment.NewLine);
            }

            if (exception.InnerException != null)
            {

                exceptionString.Append(
                    string.Format(indentation + "--- Inner Exception: {0} ---", exception.InnerException.GetType().FullName));
                exceptionString.Append(Environment.NewLine);
                exceptionString.Append(ProducePrintableFormatImpl(exception.InnerException, includeStackTrace,
                    indentation + "   "));
                exceptionString.Append(indentation + "--- End Inner Exception ---");
                exceptionString.Append(Environment.NewLine);
            }
            return exceptionString.ToString();
        }

    }
}
