// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.SPPRuntimeManager (sessions,
// entity lists, business rules, e-mail, purge, taken activities), working over the in-memory engine of
// stubs/TotalAgilityEngine. Compiled into the Ralbevel assembly because it takes and returns Ralbevel types.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class SPPRuntimeManager
    {
        private readonly Engine engine = Engine.Instance;

        /// <summary>The session the resource with this logon name already holds, or null when it holds none.</summary>
        public SessionDetailsEntity GetSessionId(string logonName, short logonType)
        {
            lock (engine)
            {
                EngineSession session = engine.ExistingSession(logonName);
                if (session == null)
                    return null;
                SessionDetailsEntity details = new SessionDetailsEntity();
                details.SessionID = session.Id;
                details.ResourceID = session.ResourceId;
                return details;
            }
        }

        public void AddEntityListItem(string SessionID, string InstanceID, string EntityListName, EntityListItemAttribute[] EntityListItemAttributes)
        {
            lock (engine)
            {
                engine.Session(SessionID);
                foreach (EntityListItemAttribute attribute in EntityListItemAttributes ?? new EntityListItemAttribute[0])
                    engine.EntityListItems.Add(new[] { InstanceID, EntityListName, attribute.Name, Engine.S(attribute.Value) });
            }
        }

        public void DeleteEntityListItem(string SessionID, string InstanceID, string EntityListName, EntityListItemAttribute[] EntityListItemAttributes)
        {
            lock (engine)
            {
                engine.Session(SessionID);
                foreach (EntityListItemAttribute attribute in EntityListItemAttributes ?? new EntityListItemAttribute[0])
                    engine.EntityListItems.RemoveAll(i => i[0] == InstanceID && i[1] == EntityListName && i[2] == attribute.Name
                        && i[3] == Engine.S(attribute.Value));
            }
        }

        /// <summary>The engine holds no business rule definitions, so every rule is unknown to it.</summary>
        public BusinessRuleOutput[] EvaluateRule3(string RuleID, double Version, BusinessRuleInput[] RuleInputs)
        {
            lock (engine)
            {
                throw Engine.Error(Engine.E_UNKNOWN_NODE, "Business rule '" + RuleID + "' version " + Version + " does not exist.");
            }
        }

        /// <summary>
        /// The attachments and smtpServer arguments are ignored in this stub. The message only goes
        /// to the engine's SendMail, whereas a runtime e-mail service would attach the files and
        /// use the given server.
        /// </summary>
        public void SendEmail(EmailProperties emailProperties, string[] attachments, string smtpServer)
        {
            lock (engine)
            {
                engine.SendMail(emailProperties.FromField, emailProperties.ToField, emailProperties.CCField, emailProperties.BCCField,
                    emailProperties.SubjectField, emailProperties.BodyField, string.Equals(emailProperties.FormatField, "HTML", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The attachments argument is ignored in this stub, so no files go with the message.
        /// </summary>
        public void SendEmail2(EmailProperties2 emailProperties, RecipientEntity[] FromField, RecipientEntity[] ToField,
            RecipientEntity[] CCField, RecipientEntity[] BCCField, RecipientEntity[] attachments)
        {
            engine.SendMail(Addresses(FromField), Addresses(ToField), Addresses(CCField), Addresses(BCCField),
                emailProperties.SubjectField, emailProperties.BodyField, string.Equals(emailProperties.FormatField, "HTML", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The attachments argument is ignored in this stub. Only the [Name] placeholders are
        /// filled in from the subject and body variables.
        /// </summary>
        public void SendEmail3(EmailProperties2 emailProperties, RecipientEntity[] FromField, RecipientEntity[] ToField,
            RecipientEntity[] CCField, RecipientEntity[] BCCField, RecipientEntity[] attachments, Variable2[] bodyVariables, Variable2[] subjectVariables)
        {
            engine.SendMail(Addresses(FromField), Addresses(ToField), Addresses(CCField), Addresses(BCCField),
                Fill(emailProperties.SubjectField, subjectVariables), Fill(emailProperties.BodyField, bodyVariables),
                string.Equals(emailProperties.FormatField, "HTML", StringComparison.OrdinalIgnoreCase));
        }

        public void PurgeJobs(string SessionId, bool UseFromDate, DateTime FromDate, bool UseToDate, DateTime ToDate, bool PurgeLiveData, bool PurgeFinishedData)
        {
            lock (engine)
            {
                engine.PurgeJobs(SessionId, UseFromDate, FromDate, UseToDate, ToDate, PurgeLiveData, PurgeFinishedData);
            }
        }

        public WorkQActivity[] RetrieveAllTakenActivitiesForResource(string SessionId, string ResourceId)
        {
            lock (engine)
            {
                engine.Session(SessionId);
                engine.Resource(ResourceId);
                object[,] rows = Engine.Shape("WorkQActivity", engine.Activities
                    .Where(a => a.Status == Engine.ActTaken && string.Equals(a.TakenBy, ResourceId, StringComparison.OrdinalIgnoreCase)).Select(engine.Row));
                return (WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(rows, typeof(WorkQActivity)) ?? new WorkQActivity[0];
            }
        }

        private static string Addresses(RecipientEntity[] recipients)
        {
            return recipients == null ? "" : string.Join(";", recipients.Select(r => r.ToString()));
        }

        /// <summary>Replaces [Name] in the text with each variable's value.</summary>
        private static string Fill(string text, Variable2[] variables)
        {
            foreach (Variable2 v in variables ?? new Variable2[0])
                text = (text ?? "").Replace("[" + v.Name + "]", Convert.ToString(v.Value));
            return text;
        }
    }
}
