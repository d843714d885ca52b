using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// This class represents the durations and converts it to seconds.
    /// </summary>
    [Serializable()]
    public class Duration
    {
        #region Vars
        //Error messages.
        private const string m_strINVALID_DAY = "The value for days is invalid. Must be between 0 and 999.";
        private const string m_strINVALID_HOUR = "The value for hours is invalid. Must be between 0 and 23.";
        private const string m_strINVALID_MINUTE = "The value for minutes is invalid. Must be between 0 and 59.";
        private const string m_strINVALID_SECOND = "The value for seconds is invalid. Must be between 0 and 59.";
               
        private short m_sDays;
        private short m_sHours;
        private short m_sMins;
        private short m_sSecs;
        #endregion
        
        #region Constructor
        public Duration()
        {	
            //Defaults all values to zero.
            m_sDays = 0;
            m_sHours = 0;
            m_sMins = 0;
            m_sSecs = 0;
        }

        #endregion
        #region Properties

        /// <summary>
        /// This method returns or sets the days property.
        /// </summary>
        /// <returns></returns>
        public Int16 days
        {
            get
            {
                return m_sDays;
            }
            set
            {
                // 0 to 999 are accepted; anything else throws with the days message.
                if(value < 0)
                    throw new Exception(m_strINVALID_DAY);								
                if(value > 999)
                    throw new Exception(m_strINVALID_DAY);								
                m_sDays = value;
            }
        }

        /// <summary>
        /// This method returns or sets the hours property.
        /// </summary>
        /// <returns></returns>
        public Int16 hours
        {
            get
            {
                return m_sHours;
            }
            set
            {
                // 24 and above are rejected, because a full day belongs in days.
                if(value < 0 || value >=24)
                    throw new Exception(m_strINVALID_HOUR);								
                m_sHours = value;
            }
        }
        /// <summary>
        ///  This method returns or sets the minutes property.
        /// </summary>
        /// <returns></returns>
        public Int16 minutes
        {
            get
            {
                return m_sMins;
            }
            set
            {
                if(value < 0 || value >=60)
                    throw new Exception(m_strINVALID_MINUTE);								
                m_sMins = value;
            }
        }

        /// <summary>
        ///  This method returns or sets the seconds property.
        /// </summary>
        /// <returns></returns>
        public Int16 seconds
        {
            get
            {
                return m_sSecs;
            }
            set
            {
                if(value < 0 || value >=60)
                    throw new Exception(m_strINVALID_SECOND);								
                m_sSecs = value;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// This method is used to convert the duration to seconds.
        /// </summary>
        /// <returns></returns>
        public int ConvertToSeconds()
        {
            // Terms are multiplied as int, so the largest value, 999*86400 + 86399 = 86,399,999,
            // fits without overflow. Example: 1d 2h 3m 4s = 93,784 seconds.
            return ((m_sDays * 86400) + (m_sHours * 3600) + (m_sMins * 60) + m_sSecs);
            
        }	
        #endregion
    }    


}
