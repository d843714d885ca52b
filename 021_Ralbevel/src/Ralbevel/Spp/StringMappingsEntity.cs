/*
 * Serializable holder of a string mapping array, which is null until set. Dispose and the
 * finalizer have empty bodies, so calling them releases nothing and changes no state.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for StringMappingEntity.
    /// </summary>
    [Serializable]
    public class StringMappingsEntity
    {
        private StringMappingEntity[] stringMappings;

        public StringMappingsEntity() { }

        public virtual void Dispose()
        {
        }

        ~StringMappingsEntity()
        {
        }

        public StringMappingEntity[] StringMappings
        {
            get{ return stringMappings; }
            set { stringMappings = value; }
        }
    }
}
