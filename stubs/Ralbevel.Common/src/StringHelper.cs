// Stand-in for Ralbevel.Common.StringHelper of the vendor library: named separator characters.
namespace Ralbevel.Common
{
    public static class StringHelper
    {
        public const char SEMI_COLON = ';';

        /// <summary>Returns the character as a one-character string.</summary>
        public static string GetString(char character)
        {
            return character.ToString();
        }
    }
}
