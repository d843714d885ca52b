/*
 * Holds a language event's ID, name and configured flag; ToString returns Name.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class LanguageEventEntity
    {
        public string ID;
        public string Name;
        public bool IsEventConfigured;

        public override string ToString()
        {
            return Name;
        }
    }
}
