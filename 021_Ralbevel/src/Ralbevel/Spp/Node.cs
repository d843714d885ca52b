using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class Node
    {
        /// <summary>
        /// Text of the exception thrown when ExpectedCost is out of range.
        /// </summary>
        private const string m_strINVALID_COST = "The value for expected cost is invalid. Must be between 0 and 9999999999999.99";

        public string Name;

        public string Description;

        public Duration TargetDuration;

        private double m_dCost;

        public string AssociateFile;

        public string[] UsableResources;

        //The name of the node this node is dependant on
        protected string DependantNodeName;

        //stored for the UI so that tool tips can contain node names
        //Dependant on DTD updates
        public string PreviousNodeName;

        //stored for the UI so that tool tips can contain node names
        //Dependant on DTD updates
        public string NextNodeName;

        public Node()
        {
            // Cost starts at 0.0, which the setter accepts. Names start empty rather than null.
            m_dCost = 0.0;
            TargetDuration = new Duration();
            DependantNodeName = string.Empty;
            PreviousNodeName = string.Empty;
            NextNodeName = string.Empty;
        }

        /// <summary>
        /// Property to set and get the Activity cost
        /// </summary>
        public double ExpectedCost
        {
            set 
            {
                // Accepts 0 up to, but not including, 9999999999999.99. For example, -0.01 throws
                // and 0 is stored.
                if(value < 0 || value >= 9999999999999.99)
                {
                    throw new Exception(m_strINVALID_COST);
                }
                m_dCost = value; 
            }
            get { return m_dCost; }
        }
    }
}
