/*
 * Pairs a path string with a value of any type, both held in plain get/set properties over private
 * fields.
 */
namespace Ralbevel.Spp
{
    [System.SerializableAttribute()]
    public class RestFulServiceExpression
    {
        public RestFulServiceExpression()
        {
        }

        ~RestFulServiceExpression()
        {
        }

        public virtual void Dispose()
        {

        }

        private string m_Path;
        /// <summary>
        /// Typed as object, so any value may be stored, including null. Readers must check its
        /// runtime type before casting it back.
        /// </summary>
        private object m_Value;

        #region Class Properties

        /// <summary>
        /// Sets or gets the Path
        /// </summary>
        public string Path
        {
            get { return m_Path; }
            set { m_Path = value; }
        }

        /// <summary>
        /// Sets or gets the Value
        /// </summary>
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
