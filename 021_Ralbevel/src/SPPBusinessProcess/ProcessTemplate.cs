/*
 * Serializable process template made of an ID, a name and an optional business process summary.
 * The constructor sets ID and Name to empty strings but leaves the summary null, so code reading
 * BusinessProcessSummaryEntity must test it for null.
 */
using System;

namespace SPPBusinessProcess
{
    #region namespace reference

    using System;
    using System.Xml.Serialization;

    #endregion

    [Serializable]
    public class ProcessTemplate
    {
        #region Fields (3) 

        private string id;
        private string name;
        private BusinessProcessSummaryEntity businessProcessSummaryEntity;

        #endregion Fields 

        #region Constructors (1) 

        public ProcessTemplate()
        {
            id  = string.Empty;
            name = string.Empty;
        }

        #endregion Constructors 

        #region Properties (3) 

        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }


        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The property has the same name as its type. Only the constructor leaves it unassigned,
        /// so it stays null until a caller sets it.
        /// </summary>
        public BusinessProcessSummaryEntity BusinessProcessSummaryEntity
        {
            get
            {
                return businessProcessSummaryEntity;
            }

            set
            {
                businessProcessSummaryEntity = value;
            }
        }

        #endregion Properties 
    }
}
