/*
 * Serializable pairing of a DataSet with an array of FunctionData, both publicly settable and null
 * after construction.
 */
using System;
using System.Data;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class ReportData
    {
        private System.Data.DataSet m_Data;
        private FunctionData[] m_FunctionData;

        public System.Data.DataSet Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }

        public FunctionData[] FunctionData
        {
            get { return m_FunctionData; }
            set { m_FunctionData = value; }
        }

        public ReportData()
        {
            Data = null;
            this.FunctionData = null;
        }

        ~ReportData()
        {
        }

        /// <summary>
        /// Virtual with an empty body, so a derived class can override it; on this class the call
        /// leaves Data and FunctionData unchanged.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
