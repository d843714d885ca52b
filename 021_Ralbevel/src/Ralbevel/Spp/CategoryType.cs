using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class CategoryType
    {
        // Default category value.Changes on the value of this constant must be notified to the product team.
        public const string DEFAULT_CATEGORY_ID = "201F370CA5164F76ADDD8EEEFF666AF7";
    }
}
