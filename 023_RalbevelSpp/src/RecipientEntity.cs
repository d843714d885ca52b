using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// One recipient (or attachment) of an e-mail sent through the engine: the address or path it names.
    /// </summary>
    [Serializable]
    public class RecipientEntity
    {
        public string Value;

        public override string ToString()
        {
            return Value;
        }
    }
}
