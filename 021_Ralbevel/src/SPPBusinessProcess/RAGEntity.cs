using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Serializable pair of amber and red duration thresholds used for RAG status. Either threshold
    /// may be null.
    /// </summary>
    [Serializable]
    public class RAGEntity 
    {
        #region Private variables

        DurationEntity m_RAGAmberThreshold = null;
        DurationEntity m_RAGRedThreshold   = null;

        #endregion

        #region Public Methods

        public RAGEntity() 
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public RAGEntity(RAGEntity RAG)
        {
            m_RAGAmberThreshold = RAG.RAGAmberThreshold; 
            m_RAGRedThreshold   = RAG.RAGRedThreshold; 
        }

       public virtual void Dispose()
        {
        }
        #endregion

        #region Utility methods

        /// <summary>
        /// To calculate duration in seconds
        /// Negitive duration are coverted to positive
        /// </summary>
        /// <param name="Duration"></param>
        /// <returns></returns>
        public int GetDurationInSecs(DurationEntity Duration)
        {
            bool MakeNegativeIfNecessary = false;
            return GetDurationInSecs(Duration, MakeNegativeIfNecessary);
        }

        /// <summary>
        /// To calculate duration in seconds
        /// 
        /// </summary>
        /// <param name="Duration"></param>
        /// <param name="MakeNegativeIfNecessary">
        ///         true if want to calculate Duration in NEGATIVE seconds for Negative durations
        ///         false if want to calculate Duration in POSITIVE seconds for Negative durations</param>
        /// <returns></returns>
        public int GetDurationInSecs(DurationEntity Duration, bool MakeNegativeIfNecessary)
        {
            // Each part is cast to int before the TimeSpan is built; the total is then truncated
            // to int. For example, 1 day, 2 hours, 3 minutes and 4 seconds gives 93784.
            TimeSpan ts = new TimeSpan((int)Duration.Days, (int)Duration.Hours, (int)Duration.Mins, (int)Duration.Secs);
            int DurationInSecs = (int)ts.TotalSeconds;
            // The sign comes only from the Negative flag; the days, hours, minutes and seconds
            // fields are used as they are.
            if (Duration.Negative)
            {
                if (MakeNegativeIfNecessary)
                    DurationInSecs = -(DurationInSecs);
            }
            return DurationInSecs;
        }

        public override string ToString()
        {
            // Returns null whenever the amber threshold is more than zero seconds, whatever the
            // red threshold is. In every other case it returns an empty string.
            if (this.RAGAmberThreshold != null && this.RAGRedThreshold != null)
            {
                if ((GetDurationInSecs(this.RAGAmberThreshold) > 0) && (GetDurationInSecs(this.RAGRedThreshold) > 0))
                {
                    return null;
                }
                else if ((GetDurationInSecs(this.RAGAmberThreshold) > 0) && (GetDurationInSecs(this.RAGRedThreshold) <= 0))
                {
                    return null;
                }
            }
            return String.Empty;
        }
        #endregion

        #region Public Properties

        public DurationEntity RAGAmberThreshold
        {
            get { return m_RAGAmberThreshold; }
            set { m_RAGAmberThreshold = value; }
        }

        public DurationEntity RAGRedThreshold
        {
            get { return m_RAGRedThreshold; }
            set { m_RAGRedThreshold = value; }
        }
        #endregion
    }
}
