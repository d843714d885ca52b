namespace Ralbevel.Spp
{
    /// <summary>
    /// Process variable kinds with the engine's variant type code each is stored as
    /// (SPPEnumerations.eSimpleVariableType / DATABASE_TYPE numbers).
    /// </summary>
    public class ProcessDataType
    {
        public enum eType : short
        {
            Float = 4,
            Currency = 6,
            DateTime = 7,
            SingleLineOfText = 8,
            Choice = 8,
            List = 8,
            YesNo = 11,
            Number = 14,
            MultipleLinesOfText = 32762,
            Date = 32763
        }
    }

    /// <summary>
    /// Variant type codes of the system variables (SPP_BUDGET, JOB_SCORE, ...); Unhandled marks a
    /// variable whose type is still to be looked up.
    /// </summary>
    public class SPPSystemVariable
    {
        public enum eDataType : short
        {
            Unhandled = 0,
            INTEGER = 3,
            DOUBLE = 5,
            TEXT = 8,
            DECIMAL = 14
        }
    }
}
