/*
 * Serializable result holder with a response string, a short error code and an array of
 * expressions. Nothing is initialised, so Response and restExpression start null and ErrorCode
 * starts at 0.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class RestfulWebServiceOutput
    {
        #region Public variables

        public string Response { get; set; }

        public short ErrorCode { get; set; }

        public RestFulServiceExpression[] restExpression { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        ///  Constructor for the class 
        /// </summary>
        public RestfulWebServiceOutput()
        {
        }


        ~RestfulWebServiceOutput()
        {
        } 
        #endregion

        #region Methods

        public virtual void Dispose()
        {
        }
        #endregion
    }
}
