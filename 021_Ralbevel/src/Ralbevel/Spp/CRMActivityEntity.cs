/*
 * Stores an entity string and a virtual folder path as plain field-backed properties. Both start
 * null, because the empty constructor sets nothing.
 */
using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
    [Serializable]
    public class CRMActivityEntity
    {
        private String entity;
        private String virtualFolderPath;

        #region Properties

        public String VirtualFolderPath
        {
            get { return virtualFolderPath; }
            set { virtualFolderPath = value; }
        }

        public String Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        #endregion Properties

        public CRMActivityEntity()
        {
        }
    }
}
