/*
 * Turns null, empty or whitespace-only strings into null and returns others unchanged.
 */
namespace ZENTAVIO.BPM.Common.Util
{
    public static class StringExtension
    {
        public static string GetValueIfNotNullOrEmpty(this string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                return value;

            return null;
        }
    }
}
