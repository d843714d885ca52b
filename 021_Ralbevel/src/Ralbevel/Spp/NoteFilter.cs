/*
 * Holds a note status choice, whose default value All is 0, and two nullable bounding dates.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class NoteFilter
    {
        public enum ResourceNoteStatus : int
        {
            All = 0,
            Unread = 1,
            Read = 2
        }

        public ResourceNoteStatus NoteStatus;
        public DateTime? From;
        public DateTime? To;
    }
}
