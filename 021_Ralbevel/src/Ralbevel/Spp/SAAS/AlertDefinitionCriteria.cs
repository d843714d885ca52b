/*
 * One alert condition: ID, data ID, eFunction value, operator string and untyped value.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable()]
    public class AlertDefinitionCriteria
    {
        public string Id;
        public string DataId;
        public Enumerations.eFunction Function;
        public string Operator;
        public Object Value;
    }
}
