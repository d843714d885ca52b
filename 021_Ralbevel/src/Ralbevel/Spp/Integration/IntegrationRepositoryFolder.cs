/*
 * Models one repository folder as a node in a tree. Each folder keeps its own ID, name, path and
 * repository ID, plus two permission flags. It points to its parent only by ParentFolderId, while
 * its children are held directly as an array of folder objects.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    [Serializable()]
    public class IntegrationRepositoryFolder
    {
        /// <summary>
        /// Every string field starts empty rather than null, which holds until a setter assigns
        /// null. ChildFolders starts null rather than as an empty array, and both flags start
        /// false.
        /// </summary>
        public IntegrationRepositoryFolder()
        {
            this.id = string.Empty;
            this.name = string.Empty;
            this.parentFolderId = string.Empty;
            this.path = string.Empty;
            this.repositoryId = string.Empty;
            this.childFolders = null;
        }

        private string id;
        private string name;
        private string parentFolderId;
        private string path;
        private string repositoryId;
        private IntegrationRepositoryFolder[] childFolders;
        private bool canCreateFolder;
        private bool canAddDocument;

        public string ID
        {
            set { id = value; }
            get { return id; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public string ParentFolderId
        {
            set { parentFolderId = value; }
            get { return parentFolderId; }
        }

        public string Path
        {
            set { path = value; }
            get { return path; }
        }

        public string RepositoryId
        {
            set { repositoryId = value; }
            get { return repositoryId; }
        }

        public bool CanCreateFolder
        {
            set { canCreateFolder = value; }
            get { return canCreateFolder; }
        }

        public bool CanAddDocument
        {
            set { canAddDocument = value; }
            get { return canAddDocument; }
        }

        /// <summary>
        /// Returns the stored array itself, so a change to its elements shows up wherever that
        /// array is held. Null means no child array has been assigned.
        /// </summary>
        public IntegrationRepositoryFolder[] ChildFolders
        {
            set { childFolders = value; }
            get { return childFolders; }
        }
    }

}
