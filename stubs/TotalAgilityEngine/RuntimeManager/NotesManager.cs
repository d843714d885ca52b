// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.NotesManager (notes addressed to
// resources), working over the in-memory engine of stubs/TotalAgilityEngine; engine errors come out as
// Ralbevel.Common.UserException like the runtime service's. Compiled into the Ralbevel assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class NotesManager
    {
        private readonly Engine engine = Engine.Instance;

        public string AddNote(string sessionId, string ownerId, string subject, string noteText)
        {
            lock (engine)
            {
                try { return engine.AddResourceNote(sessionId, ownerId, subject, noteText).Id; }
                catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
            }
        }

        public string AddBroadcastNote(string sessionId, string ownerId, string subject, string[] resourceIds, string noteText)
        {
            lock (engine)
            {
                try
                {
                    string firstId = null;
                    foreach (string resourceId in resourceIds)
                    {
                        string id = engine.AddResourceNote(sessionId, resourceId, subject, noteText).Id;
                        firstId = firstId ?? id;
                    }
                    return firstId;
                }
                catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
            }
        }

        public void DeleteNotes(string sessionId, string[] noteIds)
        {
            lock (engine)
            {
                Check(sessionId);
                engine.ResourceNotes.RemoveAll(n => noteIds.Contains(n.Id, StringComparer.OrdinalIgnoreCase));
            }
        }

        public void DeleteNotesUsingStatus(string sessionId, string ownerId, short status)
        {
            lock (engine)
            {
                Check(sessionId);
                engine.ResourceNotes.RemoveAll(n => n.OwnerId == ownerId && (status == 0 || n.Status == status));
            }
        }

        public Note[] GetNotes(string sessionId, string ownerId, short status)
        {
            lock (engine)
            {
                Check(sessionId);
                return engine.ResourceNotes.Where(n => n.OwnerId == ownerId && (status == 0 || n.Status == status)).Select(ToNote).ToArray();
            }
        }

        public Note[] GetNotesUsingFilter(string sessionId, string ownerId, NoteFilter noteFilter)
        {
            lock (engine)
            {
                Check(sessionId);
                return engine.ResourceNotes.Where(n => n.OwnerId == ownerId
                    && (noteFilter.NoteStatus == NoteFilter.ResourceNoteStatus.All || n.Status == (short)noteFilter.NoteStatus)
                    && (!noteFilter.From.HasValue || n.Created >= noteFilter.From.Value)
                    && (!noteFilter.To.HasValue || n.Created <= noteFilter.To.Value)).Select(ToNote).ToArray();
            }
        }

        public int GetNoteCount(string sessionId, string ownerId, short status)
        {
            lock (engine)
            {
                return GetNotes(sessionId, ownerId, status).Length;
            }
        }

        public void UpdateNotes(string sessionId, string[] noteIds, short status)
        {
            lock (engine)
            {
                Check(sessionId);
                foreach (EngineResourceNote n in engine.ResourceNotes.Where(n => noteIds.Contains(n.Id, StringComparer.OrdinalIgnoreCase)))
                {
                    n.Status = status;
                    n.Modified = DateTime.Now;
                }
            }
        }

        private void Check(string sessionId)
        {
            try { engine.Session(sessionId); }
            catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
        }

        private Note ToNote(EngineResourceNote n)
        {
            Note note = new Note();
            note.Id = n.Id;
            note.OwnerId = n.OwnerId;
            note.OwnerName = engine.ResourceName(n.OwnerId);
            note.CreatorId = n.CreatorId;
            note.CreatorName = engine.ResourceName(n.CreatorId);
            note.Subject = n.Subject;
            note.Text = n.Text;
            note.Status = n.Status;
            note.CreationDate = n.Created;
            note.LastModifiedDate = n.Modified;
            return note;
        }
    }
}
