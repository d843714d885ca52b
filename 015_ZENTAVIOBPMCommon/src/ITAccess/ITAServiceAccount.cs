/*
 * Row shape for the service-account lookups in ITAccessBL; Ordinal holds the record's Initials id,
 * and Type is not filled there.
 */
using System;

namespace ZENTAVIO.BPM.Common.ITAccess
{
    public class ITAServiceAccount
    {
        public string Name { get; set; }

        public string UserId { get; set; }

        public string Type { get; set; }

        public string Owner1FullName { get; set; }

        public string Owner2FullName { get; set; }

        public int Ordinal { get; set; }
    }
}
