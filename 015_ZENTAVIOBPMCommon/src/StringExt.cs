/*
 * Adds a Truncate extension that cuts strings to maxLength characters; null or empty strings pass
 * through unchanged.
 */
namespace ZENTAVIO.BPM.Common
{
    public static class StringExt
    {
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value.Length <= maxLength ? value : value.Substring(0, maxLength); 
        }
    }
}
