using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Represents a note.
    /// </summary>
    [Serializable()]
    public class Note
    {
        #region Vars
        /// <summary>
        /// Variable to hold the note's id
        /// </summary>
        private string id;

        private string ownerId;
        private string creatorId;
        private string typeId;

        /// <summary>
        /// Variable to hold note's type's description.
        /// </summary>
        private string noteTypeDescription;

        /// <summary>
        /// Variable to hold the name of the note's owner
        /// </summary>
        private string ownerName;

        /// <summary>
        /// The notes message body.
        /// </summary>
        private string text;

        /// <summary>
        /// Notes subject
        /// </summary>
        private string subject;

        /// <summary>
        /// Variable to hold the status of the note.
        /// </summary>
        private short status;

        /// <summary>
        /// Name of the note's creator
        /// </summary>
        private string creatorName;

        /// <summary>
        /// Variable to hold the display text for the note's status.
        /// </summary>
        private string statusDisplayText;

        /// <summary>
        /// Variable to hold the URL of the note's status image.
        /// </summary>
        private string statusImageURL;

        /// <summary>
        /// Creation date of the note.
        /// </summary>
        private DateTime creationDate;

        /// <summary>
        /// Date and time when this note was last modified.
        /// </summary>
        private DateTime lastModifiedDate;
        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the note's id
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets and sets the note's ownerid
        /// </summary>
        public string OwnerId
        {
            get { return ownerId; }
            set { ownerId = value; }
        }

        /// <summary>
        /// Gets and sets the note's creatorId
        /// </summary>
        public string CreatorId
        {
            get { return creatorId; }
            set { creatorId = value; }
        }

        /// <summary>
        /// Gets and sets the note's typeId
        /// </summary>
        public string TypeId
        {
            get { return typeId; }
            set { typeId = value; }
        }

        /// <summary>
        /// Gets and sets the note type's description
        /// </summary>
        public string NoteTypeDescription
        {
            get { return noteTypeDescription; }
            set { noteTypeDescription = value; }
        }

        /// <summary>
        /// Gets and sets the note's owner's name
        /// </summary>
        public string OwnerName
        {
            get { return ownerName; }
            set { ownerName = value; }
        }

        /// <summary>
        /// Gets and sets the note's message text
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Gets and sets the notes subject
        /// </summary>
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        /// <summary>
        /// Gets and sets the note's status
        /// </summary>
        public short Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Gets and sets the note's creator's name.
        /// </summary>
        public string CreatorName
        {
            get { return creatorName; }
            set { creatorName = value; }
        }

        /// <summary>
        /// Gets and sets the note's status's display test
        /// </summary>
        public string StatusDisplayText
        {
            get { return statusDisplayText; }
            set { statusDisplayText = value; }
        }

        /// <summary>
        /// Gets and sets the note's status image url.
        /// </summary>
        public string StatusImageURL
        {
            get { return statusImageURL; }
            set { statusImageURL = value; }
        }

        /// <summary>
        /// Gets and sets the note's creation date
        /// </summary>
        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        /// <summary>
        /// Date and time when this note was last modified.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the note object.
        /// </summary>
        public Note()
        {

        }
        #endregion
    }
}
