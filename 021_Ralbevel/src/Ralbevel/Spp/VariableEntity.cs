/*
 * Defines variable records that cross the IDataObject boundary as object arrays, plus two
 * containers listing an activity's input and output variables. Each class reports a fixed field
 * count and packs its public fields into an array in a fixed order; setFieldDataFromArray reads
 * them back from the same positions. An incoming array value becomes object[]: a one-dimensional
 * array is cast directly, and a two-dimensional one goes through DataObjectHelper. Variable2
 * places Value before DisplayName, while VariableDisplayName places DisplayName first.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for VariableEntity.
    /// </summary>
    [Serializable]
    public class Variable : IDataObject
    {
        /// <summary>
        /// Must match the number of elements getFieldDataAsArray returns: Name, Type, Value.
        /// </summary>
        const int m_nNO_FIELDS = 3;
        public string Name;
        public short Type;
        public object Value;

        public Variable()
        {
        }

        public Variable(string Name, short Type, object Value)
        {
            this.Name = Name;
            this.Type = Type;
            this.Value = Value;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        /// <summary>
        /// Type is boxed as a short, which is what setFieldDataFromArray unboxes at index 1.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] arr = { Name, Type, Value };
            return arr;
        }

        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            // Unboxing needs a boxed short exactly; a boxed int such as 1 throws
            // InvalidCastException.
            Type = (System.Int16)data[1];
            // The as operator yields null for non-arrays and for null, so scalars and null fall
            // through to the else branch unchanged.
            System.Array value2 = data[2] as System.Array;
            if (value2 != null)
            {
                // A rank-1 value must be an object[]; a string[] also passes by array covariance,
                // but an int[] throws. Any other rank takes the object[,] cast before conversion
                // to a jagged array.
                if (value2.Rank == 1)
                    Value = (object[])data[2];
                else
                    Value = DataObjectHelper.Convert2DArrayToJaggedArray((object[,])data[2]);
            }
            else
            {
                Value = data[2];
            }
        }

        #endregion
    }
    [Serializable]
    public class VariableDisplayName : IDataObject
    {
        /// <summary>
        /// Four fields in the order Name, Type, DisplayName, Value, so Value sits at index 3 here.
        /// </summary>
        const int m_nNO_FIELDS = 4;
        public string Name;
        public short Type;
        public string DisplayName;
        public object Value;

        public VariableDisplayName()
        {
        }

        public VariableDisplayName(string Name, short Type, string DisplayName, object Value)
        {
            this.Name = Name;
            this.Type = Type;
            this.DisplayName = DisplayName;
            this.Value = Value;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { Name, Type, DisplayName, Value };
            return arr;
        }

        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            Type = (System.Int16)data[1];
            DisplayName = (string)data[2];
            // Same array handling as in Variable, applied at index 3.
            System.Array value2 = data[3] as System.Array;
            if (value2 != null)
            {
                if (value2.Rank == 1)
                    Value = (object[])data[3];
                else
                    Value = DataObjectHelper.Convert2DArrayToJaggedArray((object[,])data[3]);
            }
            else
            {
                Value = data[3];
            }
        }

        #endregion
    }

    [Serializable]
    public class Variable2 : IDataObject
    {
        /// <summary>
        /// Also four fields, but in the order Name, Type, Value, DisplayName, so an array packed by
        /// VariableDisplayName cannot be read here without reordering.
        /// </summary>
        const int m_nNO_FIELDS = 4;
        public string Name;
        public short Type;
        public string DisplayName;
        public object Value;

        public Variable2()
        {
        }

        /// <summary>
        /// Parameter order puts Value before DisplayName, matching the array order but unlike the
        /// VariableDisplayName constructor.
        /// </summary>
        public Variable2(string Name, short Type, object Value, string DisplayName)
        {
            this.Name = Name;
            this.Type = Type;
            this.DisplayName = DisplayName;
            this.Value = Value;
        }
        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { Name, Type, Value, DisplayName };
            return arr;
        }

        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            Type = (System.Int16)data[1];
            System.Array value2 = data[2] as System.Array;
            if (value2 != null)
            {
                if (value2.Rank == 1)
                    Value = (object[])data[2];
                else
                    Value = DataObjectHelper.Convert2DArrayToJaggedArray((object[,])data[2]);
            }
            else
            {
                Value = data[2];
            }
            
            // DisplayName is read last, from index 3, after Value has been handled at index 2.
            DisplayName = (string)data[3];
        }

        #endregion
    }



    [Serializable]
    public class VariableNoValue : IDataObject
    {
        /// <summary>
        /// Two fields, Name then Type, with no Value slot.
        /// </summary>
        const int m_nNO_FIELDS = 2;
        public string Name;
        public short Type;

        public VariableNoValue()
        {
        }

        public VariableNoValue(string Name, short Type)
        {
            this.Name = Name;
            this.Type = Type;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { Name, Type };
            return arr;
        }

        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            Type = (System.Int16)data[1];
        }

        #endregion
    }

    [Serializable]
    public class VariableNoValueDisplayName : IDataObject
    {
        /// <summary>
        /// Three fields in the order Name, Type, DisplayName.
        /// </summary>
        const int m_nNO_FIELDS = 3;
        public string Name;
        public short Type;
        public string DisplayName;

        public VariableNoValueDisplayName()
        {
        }

        public VariableNoValueDisplayName(string Name, short Type, string DisplayName)
        {
            this.Name = Name;
            this.Type = Type;
            this.DisplayName = DisplayName;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { Name, Type, DisplayName };
            return arr;
        }

        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            Type = (System.Int16)data[1];
            DisplayName = (string)data[2];
        }

        #endregion
    }

    [Serializable]
    public class ActivityVariables
    {
        /// <summary>
        /// Null until assigned, because the class has no constructor.
        /// </summary>
        public VariableNoValue[] inputVariables;
        public VariableNoValue[] outputVariables;
    }
    [Serializable]
    public class ActivityVariablesDisplayName
    {
        /// <summary>
        /// Same shape as ActivityVariables, but each entry also carries a display name.
        /// </summary>
        public VariableNoValueDisplayName[] inputVariables;
        public VariableNoValueDisplayName[] outputVariables;
    }
}
