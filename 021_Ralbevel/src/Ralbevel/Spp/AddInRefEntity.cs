/*
 * Holds an add-in's ID and Name as plain settable strings that both start null. ToString returns
 * Name unchanged, so it returns null until a name is assigned.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class AddInRefEntity
    {
        #region Constructors

        public AddInRefEntity() { }
        ~AddInRefEntity() { }

        #endregion

        #region Methods

        public virtual void Dispose() { }

        public override string ToString()
        {
            return this.Name;
        }
        #endregion

        #region Fields

        //attribute members
        private string m_ID;
        private string m_Name;

        #endregion
        #region Properties

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }

        #endregion
   }
}
