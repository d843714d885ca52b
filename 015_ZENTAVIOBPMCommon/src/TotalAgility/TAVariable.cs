/*
 * Holds one named, typed variable and checks that its value fits its numeric type code. The
 * constants are the type codes. GetNetType maps each code to the .NET type a value must have, and
 * DoesMatch compares a value's runtime type against that mapping. The constructor rejects
 * mismatches, so a new instance starts with a value that passes DoesMatch.
 */
using System;
using System.Web;
using Ralbevel.Spp;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class TAVariable
    {

        public const short TSYSTEM = 1;
        public const short TSHORT = 2;
        public const short TLONG = 3;
        public const short TFLOAT = 4;
        public const short TDOUBLE = 5;
        public const short TDATE = 7;
        public const short TNULLDATE = 32763;
        public const short TSTRING = 8;
        public const short TNULLSTRING = 32762;
        public const short TXML = 32767;
        public const short TBOOL = 11;
        public const short TCOMPLEX = 8204;

        public string Name
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

        public short Type
        {
            get;
            set;
        }

        /// <summary>
        /// Throws before any property is set when value does not match type. For example, a boxed
        /// int with TSHORT fails, because TSHORT expects Int16.
        /// </summary>
        public TAVariable(string name, object value, short type)
        {
            if (!DoesMatch(value, type))
                throw new Exception(string.Format("Type mismatch: {0} ({1})", name, type));
            Name = name;
            Value = value;
            Type = type;
        }

        public Type GetNetType()
        {
            return GetNetType(Type);
        }


        public static bool DoesMatch(object value, short type)
        {
            Type netType = null;
            if (value != null)
                netType = value.GetType();
            return DoesMatch(netType, type);
        }

        /// <summary>
        /// Code 1 accepts any value. TNULLDATE, TNULLSTRING and TCOMPLEX also accept null. Every
        /// other code needs an exact runtime type match, so null fails for TSTRING, and so does a
        /// derived type.
        /// </summary>
        public static bool DoesMatch(Type netType, short type)
        {
            if (type == 1)
                return true;
            if (type == TNULLDATE)
                return netType == null || netType == GetNetType(type);
            if (type == TNULLSTRING)
                return netType == null || netType == GetNetType(type);
            if (type == TCOMPLEX)
                return netType == null || netType == GetNetType(type);

            return netType == GetNetType(type);
        }

        /// <summary>
        /// Unknown codes map to object. TLONG maps to Int32, and TXML and TNULLSTRING share string
        /// with TSTRING.
        /// </summary>
        private static Type GetNetType(short type)
        {
            if (type == TSYSTEM) return typeof(object);
            else if (type == TSHORT) return typeof(Int16);
            else if (type == TLONG) return typeof(Int32);
            else if (type == TFLOAT) return typeof(float);
            else if (type == TDOUBLE) return typeof(double);
            else if (type == TDATE) return typeof(DateTime);
            else if (type == TNULLDATE) return typeof(DateTime);
            else if (type == TSTRING) return typeof(string);
            else if (type == TXML) return typeof(string);
            else if (type == TNULLSTRING) return typeof(string);
            else if (type == TBOOL) return typeof(bool);
            else if (type == TCOMPLEX) return typeof(object[][]);
            return typeof(object);
        }
    }


}
