/*
 * Names parameter value types; values are implicit, Short 0 through Resource 11, so order matters.
 */
namespace Zentavio.Ba.Bpm.Dto.Requests
{
    public enum AttributeParameterType
    {
        Short,

        Long,

        Float,

        Double,

        Currency,

        Date,

        String,

        Bool,

        Decimal,

        Byte,

        Xml,

        Resource,
    }
}
