/*
 * Models the dashboard's items: BISBPMItem holds what tasks and requests share, ZENTAVIOTask and
 * ZENTAVIORequest add their own fields, and ExtendedTask.Create copies any task into the type the
 * pages show. All four classes are marked serializable, so their objects can be stored and
 * restored by binary serialization.
 */
using System;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    /// <summary>
    /// One row of the dashboard: a task or a request of one provider.
    /// </summary>
    [Serializable]
    public class BISBPMItem
    {
        public Guid InternalID { get; set; }
        public string ProviderID { get; set; }
        public string ProviderDescr { get; set; }
        public string RequestName { get; set; }
        public string RequestID { get; set; }
        public string Link { get; set; }
        public string Summary { get; set; }
        public string RequestedFor { get; set; }
        public string Status { get; set; }
        public string Initiator { get; set; }
        /// <summary>
        /// These dates are not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime InitiatedDate { get; set; }
        public DateTime RequiredDate { get; set; }
    }

    [Serializable]
    public class ZENTAVIOTask : BISBPMItem
    {
        public string TaskName { get; set; }
        public string AssignedTo { get; set; }
        public string AssignedToId { get; set; }
        public string CurrentOwner { get; set; }
        public bool IsGroupTask { get; set; }
        public DateTime TaskDueDate { get; set; }
    }

    [Serializable]
    public class ZENTAVIORequest : BISBPMItem
    {
        public string InitiatorId { get; set; }
        public bool Closed { get; set; }
        public DateTime ClosedDate { get; set; }
        public bool IsSubprocess { get; set; }
    }

    /// <summary>
    /// A task as the pages show it, made from any provider's task by Create.
    /// </summary>
    [Serializable]
    public class ExtendedTask : ZENTAVIOTask
    {
        /// <summary>
        /// Copies all twelve base and six task properties one by one, so a property added to
        /// BISBPMItem or ZENTAVIOTask stays at its default in the copy until it is added here too;
        /// a null task throws NullReferenceException.
        /// </summary>
        public static ExtendedTask Create(ZENTAVIOTask task)
        {
            return new ExtendedTask
            {
                InternalID = task.InternalID,
                ProviderID = task.ProviderID,
                ProviderDescr = task.ProviderDescr,
                RequestName = task.RequestName,
                RequestID = task.RequestID,
                Link = task.Link,
                Summary = task.Summary,
                RequestedFor = task.RequestedFor,
                Status = task.Status,
                Initiator = task.Initiator,
                InitiatedDate = task.InitiatedDate,
                RequiredDate = task.RequiredDate,
                TaskName = task.TaskName,
                AssignedTo = task.AssignedTo,
                AssignedToId = task.AssignedToId,
                CurrentOwner = task.CurrentOwner,
                IsGroupTask = task.IsGroupTask,
                TaskDueDate = task.TaskDueDate
            };
        }
    }
}
