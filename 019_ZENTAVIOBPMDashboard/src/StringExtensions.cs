/*
 * String helpers for shortening display text and removing the domain part of an account name.
 */
namespace ZENTAVIO.BPM.Dashboard
{
    public static class StringExtensions
    {
        public static string TruncateTextWithEllipsis(this string text, int length = 50)
        {
            // A string longer than the limit is cut and gets " (...)", e.g. "abcdef" with length 3
            // gives "abc (...)".
            return text.Length <= length ? text : text.Substring(0, length) + " (...)";
        }

        public static string StripDomain(this string userId)
        {
            if (userId == null)
                return userId;
            if (userId.IndexOf("\\", System.StringComparison.Ordinal) > 0)
                userId = userId.Substring(userId.IndexOf("\\", System.StringComparison.Ordinal) + 1);
            return userId;
        }
    }
}
