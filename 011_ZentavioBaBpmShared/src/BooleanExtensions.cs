/*
 * Turns a bool into the display text "Yes" for true and "No" for false.
 */
namespace Zentavio.Ba.Bpm.Shared
{
    public static class BooleanExtensions
    {
        public static string YesNoDescription(this bool value)
        {
            return value == true ? "Yes" : "No";
        }
    }
}
