using System;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    /// <summary>
    /// Copied from TA SDK. Contains a list of all the variable types supported by TA.
    /// </summary>
    public class TaVariable
    {
        public const short TSYSTEM = 1; // System variable
        public const short TSHORT = 2; // Short
        public const short TLONG = 3; // Long
        public const short TFLOAT = 4; // Float
        public const short TDOUBLE = 5; // Double
        public const short TDATE = 7; // Date Time
        /// <summary>
        /// NULL variants sit just below the short maximum and accept a null value as well as their
        /// .NET type.
        /// </summary>
        public const short TNULLDATE = 32767 - 4; // NULL Date Time
        public const short TSTRING = 8; // String
        public const short TNULLSTRING = 32767 - 5; // NULL String
        public const short TXML = 32767; // InString
        public const short TBOOL = 11; // Boolean
        /// <summary>
        /// Complex values must be exactly object[][]; other array shapes fail the match.
        /// </summary>
        public const short TCOMPLEX = 12 + 0x2000; // Array or Collection
        public string Name { get; set; }

        public object Value { get; set; }

        public short Type { get; set; }

        public TaVariable(string name, object value, short type)
        {
            // Rejects values whose exact .NET type differs from the declared type; subclasses do
            // not match.
            if (!DoesMatch(value, type))
                throw new Exception(string.Format("Type mismatch: {0} ({1})", name, type));

            Name = name;
            Value = value;
            Type = type;
        }

        /// <summary>
        /// A null value matches only system, NULL date, NULL string and complex types.
        /// </summary>
        public static bool DoesMatch(object value, short type)
        {
            Type netType = null;

            if (value != null)
                netType = value.GetType();

            return DoesMatch(netType, type);
        }

        public static bool DoesMatch(Type netType, short type)
        {
            // System variables accept any value, including null.
            if (type == TSYSTEM)
                return true;

            if (type == TaVariable.TNULLDATE)
                return ((netType == null) || (netType == GetNetType(type)));

            if (type == TaVariable.TNULLSTRING)
                return ((netType == null) || (netType == GetNetType(type)));

            if (type == TaVariable.TCOMPLEX)
                return ((netType == null) || (netType == GetNetType(type)));

            // Exact type equality: a long value fails TLONG, which maps to Int32.
            return (netType == GetNetType(type));
        }

        /// <summary>
        /// Returns the type of the variable.
        /// </summary>
        /// <param name="type">
        /// Type of the variable for which the type is required.
        /// </param>
        /// <returns>
        /// The type of the variable.
        /// </returns>
        private static Type GetNetType (short type)
        {
            if (type == TSYSTEM)
                return typeof (object);

            if (type == TSHORT)
                return typeof (System.Int16);

            // TLONG maps to 32-bit Int32, and TSHORT to 16-bit Int16.
            if (type == TLONG)
                return typeof (System.Int32);

            if (type == TFLOAT)
                return typeof (System.Single);

            if (type == TDOUBLE)
                return typeof (System.Double);

            if (type == TDATE)
                return typeof (System.DateTime);

            if (type == TNULLDATE)
                return typeof (System.DateTime);

            if (type == TSTRING)
                return typeof (System.String);

            if (type == TXML)
                return typeof (System.String);

            if (type == TNULLSTRING)
                return typeof (System.String);

            if (type == TBOOL)
                return typeof (System.Boolean);

            if (type == TCOMPLEX)
                return typeof (Object[][]);

            // It could be only TENUM or a Array Of Array
            return typeof (Object);
        }
    }
}
