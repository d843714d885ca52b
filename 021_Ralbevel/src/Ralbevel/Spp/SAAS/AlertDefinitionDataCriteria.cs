/*
 * An alert condition with a data name, a short-coded function, an operator and an untyped value.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable()]
    public class AlertDefinitionDataCriteria
    {
        public string Id;
        public string DataId;
        public string DataName;
        public short Function;
        public string Operator;
        public object Value;
    }
}
