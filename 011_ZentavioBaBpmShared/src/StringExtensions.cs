namespace Zentavio.Ba.Bpm.Shared
{
    using System;

    public static class StringExtensions
    {
        /// <summary>
        /// Returns the value only if not null or empty. Otherwise, null.
        /// </summary>
        /// <param name="value">The value to be tested.</param>
        public static string GetValueIfNotNullOrEmpty(this string value)
        {
            // Whitespace-only strings also count as empty and return null.
            if (!string.IsNullOrWhiteSpace(value))
                return value;
            
            return null;
        }

        /// <summary>
        /// Canonicalizes a string.
        /// </summary>
        /// <param name="value">The value to be tested.</param>
        public static string Canonicalize(this string value)
        {
            // Builds a comparison key: lowercases, folds a few accented letters and drops
            // apostrophes and spaces, so "Müller Dé" becomes "muellerde".
            if (value == null) return null;

            // Lowercasing first means only the lowercase accented forms need replacing.
            value = value.ToLower();
            value = value.Replace("ä", "ae");
            value = value.Replace("ö", "oe");
            value = value.Replace("ü", "ue");
            value = value.Replace("é", "e");
            value = value.Replace("à", "a");
            value = value.Replace("'", "");
            value = value.Replace(" ", "");

            return value;
        }

        /// <summary>
        /// If the value is null, returns string.Empty. Else, same value.
        /// </summary>
        public static string ToNonNull(this string value)
        {
            if (value == null)
                return string.Empty;

            return value;
        }

        /// <summary>
        /// Removes the domain part from a Windows type of user
        /// </summary>
        public static string StripDomain(this string userId)
        {
            if (userId == null)
                return null;

            // Only a backslash after the first character counts, so "DOM\\jdoe" gives "jdoe" while
            // "\\jdoe" is returned unchanged.
            if (userId.IndexOf("\\", StringComparison.Ordinal) > 0)
                userId = userId.Substring(userId.IndexOf("\\", StringComparison.Ordinal) + 1);
            return userId;
        }

        /// <summary>
        /// Converts the value to be HTML compliant. Assumes that assignment to HTML is done through
        /// innerHtml or innerText and not value.
        /// </summary>
        /// <param name="value">Value to be converted.</param>
        public static string ToHtmlCompliant(this string value)
        {
            if (value == null)
                return null;

            // Only spaces and line breaks are converted; other characters such as angle brackets
            // pass through unchanged.
            var htmlValue = value.Replace(" ", "&nbsp;");
            return htmlValue.Replace(Environment.NewLine, "<br />");
        }

        /// <summary>
        /// Converts value to be displayable as-is in HTML.
        /// </summary>
        /// <param name="value">Value to be converted.</param>
        public static string AsIsInHtml(this string value)
        {
            if (value == null)
                return null;

            return string.Format("<pre>{0}</pre>", System.Net.WebUtility.HtmlEncode(value));
        }

        public static string SafeTrim(this string value, bool handleSpaceAsNull = true)
        {
            // When handleSpaceAsNull is true, whitespace-only input gives null; when false it
            // gives an empty string after trimming.
            if (handleSpaceAsNull && string.IsNullOrWhiteSpace(value))
                return null;

            if (value == null)
                return null;

            return value.Trim();
        }

        public static string SafeContentDisplay(this string value)
        {
            return value ?? "NULL";
        }

        /// <summary>
        /// Get the full name given a first and last name.
        /// Used to keep the display name consistency everywhere.
        /// </summary>
        /// <param name="firstName">First name.</param>
        /// <param name="lastName">Last name.</param>
        /// <returns>Full name.</returns>
        public static string GetFullName(
            this string firstName,
            string lastName)
        {
            var sFirstName = SafeTrim(firstName, handleSpaceAsNull: true);
            var sLastName = SafeTrim(lastName, handleSpaceAsNull: true);
            // Formats as "Last, First", using "-" for a missing part, so (null, "Smith") gives
            // "Smith, -".
            return string.Format("{0}, {1}", sLastName ?? "-", sFirstName ?? "-");
        }
    }
}
