/*
 * Serializable criterion for a target definition: a data item by id and name, a function code, an
 * operator string and a comparison value of any type. All are public fields with no checks or
 * defaults.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    #region TargetDefinitionDataCriteria

    [Serializable]
    public class TargetDefinitionDataCriteria
    {
        #region constructor

        public TargetDefinitionDataCriteria()
        {
        }
        #endregion constructor

        #region public fields

        public string Id;
        public string DataId;
        public string DataName;
        public Int16 Function;
        public string Operator;
        public object Value;

        #endregion public fields
    }

    #endregion
}
