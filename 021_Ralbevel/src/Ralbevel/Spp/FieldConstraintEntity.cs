using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Data constraints of an entity field: key/unique/required flags, and length and value
    /// limits that count only when their Is...Set flag is on.
    /// </summary>
    [Serializable]
    public class FieldConstraintEntity
    {
        public bool IsKeyField { get; set; }
        public bool IsUnique { get; set; }
        public bool IsRequired { get; set; }
        public bool IsMaxLengthSet { get; set; }
        public long MaxLength { get; set; }
        public bool IsMinLengthSet { get; set; }
        public long MinLength { get; set; }
        public bool IsMaxValueSet { get; set; }
        public double MaxValue { get; set; }
        public bool IsMinValueSet { get; set; }
        public double MinValue { get; set; }
    }
}
