using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using Ralbevel.Spp;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Class used to pass a business process ID and name around.
    /// </summary>
    [Serializable()]
    public class BusinessProcessSummaryEntity
    {
        private BusinessProcessRefEntity m_Ref = null;
        private double m_Version = 0.0;
        private string m_Description = null;
        private CategoryRefEntity m_Category = null;
        private DurationEntity m_ExpectedDuration = null;
        private double m_ExpectedCost = 0.0;
        /// <summary>
        /// These have no initializer, so each holds its enum's zero value until set.
        /// </summary>
        private SPPEnumerations.eProcessStatus m_Status;
        private SPPEnumerations.eProcessType m_Type;
        private bool m_LatestVersion = false;
        private BusinessProcessRefEntity m_AssociatedCase = null;
        private bool m_bSynchronous = false;
        private ResourceRefEntity m_LockedBy = null;
        private BusinessProcessNotesEntity m_Notes = null;

        /// <summary>
        /// Ref, Category and Description start non-null, so ToString and readers of these values
        /// need no null check. The other reference fields start null.
        /// </summary>
        public BusinessProcessSummaryEntity()
        {
            Ref = new BusinessProcessRefEntity();
            Category = new CategoryRefEntity();
            Description = "";
            Version = 0.0;
        }

        /// <summary>
        /// Copies only ID and Name into a new Ref instead of keeping processRef itself. Later
        /// changes to processRef therefore do not reach this summary. A null processRef throws
        /// NullReferenceException.
        /// </summary>
        public BusinessProcessSummaryEntity(BusinessProcessRefEntity processRef)
        {
            Ref = new BusinessProcessRefEntity();
            Ref.ID = processRef.ID;
            Ref.Name = processRef.Name;
            Category = new CategoryRefEntity();
            Description = "";
            Version = 0.0;
        }

        /// <summary>
        /// Empty here. It is virtual so a derived class can add cleanup.
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        ///  to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Throws NullReferenceException if Ref has been set to null.
            return Ref.Name;
        }

        /// <summary>
        ///  Reference for summary business process
        /// </summary>
        public BusinessProcessRefEntity Ref
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }

        /// <summary>
        ///  Duration
        /// </summary>
        public DurationEntity ExpectedDuration
        {
            get { return m_ExpectedDuration; }
            set { m_ExpectedDuration = value; }
        }

        /// <summary>
        ///  Expected Cost
        /// </summary>
        public double ExpectedCost
        {
            get { return m_ExpectedCost; }
            set { m_ExpectedCost = value; }
        }

        /// <summary>
        ///  Process Status
        /// </summary>
        public SPPEnumerations.eProcessStatus Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        ///  Process Type
        /// </summary>
        public SPPEnumerations.eProcessType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        ///  Latest version
        /// </summary>
        public bool LatestVersion
        {
            get { return m_LatestVersion; }
            set { m_LatestVersion = value; }
        }

        /// <summary>
        ///  Version
        /// </summary>
        public double Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        /// <summary>
        ///  Description
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        ///  Category
        /// </summary>
        public CategoryRefEntity Category
        {
            get { return m_Category; }
            set { m_Category = value; }
        }

        /// <summary>
        ///  Associated Case
        /// </summary>
        public BusinessProcessRefEntity AssociatedCase
        {
            get { return m_AssociatedCase; }
            set { m_AssociatedCase = value; }
        }

        /// <summary>
        /// Synchronous flag. When set the process will initiate its jobs synchronously.
        /// This means it will send Job Request messages one at a time and wait for a 
        /// Job Complete message back before sending another. No Job Wait messagers will be sent.
        /// </summary>
        public bool Synchronous
        {
            get { return m_bSynchronous; }
            set { m_bSynchronous = value; }
        }
        /// <summary>
        /// Lock owner..
        /// </summary>
        public ResourceRefEntity LockedBy
        {
            get { return m_LockedBy; }
            set { m_LockedBy = value; }
        }

        /// <summary>
        ///  Notes Widget entity added for process notes
        /// </summary>
        public BusinessProcessNotesEntity ProcessNotes
        {
            get { return m_Notes; }
            set { m_Notes = value; }
        }
        /// <summary>
        ///  [Feature Implementation]:
        ///  SupportsSkinning flag. When set, it indicates, the process has skin versions and hence
        ///  can be launched with skin
        /// </summary>
        public Boolean SupportsSkinning { get; set; }


    }
}
