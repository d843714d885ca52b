/*
 * Keeps variables keyed by their upper-cased name, so lookups ignore case. Each variable's type
 * code is enforced on every write and on every typed read. Values are read raw through the
 * indexer, or typed through GetValue and its helpers. The whole set can be exported as a one-row
 * DataTable or as a Variable array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Data;
using Ralbevel.Spp;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class TAVariableCollection
    {
        private Dictionary<string, TAVariable> _varDict;

        public TAVariableCollection()
        {
            _varDict = new Dictionary<string, TAVariable>();
        }

        /// <summary>
        /// Adding a second variable whose name differs only in case throws, because the dictionary
        /// already holds the upper-cased key.
        /// </summary>
        public void Add(TAVariable var)
        {
            _varDict.Add(var.Name.ToUpper(), var);
        }

        public TAVariable GetVariable(string name)
        {
            if (!_varDict.ContainsKey(name.ToUpper()))
                throw new Exception("variable doesn't exist: " + name);
            return _varDict[name.ToUpper()];
        }

        public bool VariableExists(string name)
        {
            return _varDict.ContainsKey(name.ToUpper());
        }

        public object this[string name]
        {
            get
            {
                return GetVariable(name).Value;
            }
            set
            {
                if (!_varDict.ContainsKey(name.ToUpper()))
                    throw new Exception("variable doesn't exit: " + name);
                TAVariable var = _varDict[name.ToUpper()];
                //check type mismatch here
                if (!TAVariable.DoesMatch(value, var.Type))
                    throw new Exception(string.Format("Type mismatch: {0} ({1})", var.Name, var.Type));
                var.Value = value;
            }
        }

        /// <summary>
        /// Checks the requested type against the variable's code before casting. GetInt on a TSHORT
        /// variable throws, since Int32 is not Int16. GetDateTime on a TNULLDATE variable holding
        /// null returns default(DateTime).
        /// </summary>
        public T GetValue<T>(string name)
        {
            TAVariable var = GetVariable(name);
            if (!TAVariable.DoesMatch(typeof(T), var.Type))
                throw new Exception(string.Format("Type mismatch: {0} ({1}<=>{2})", var.Name, var.Type, typeof(T)));
            if (var.Value == null)
                return default(T);
            return (T)var.Value;
        }

        public int GetInt(string name)
        {
            return GetValue<int>(name);
        }

        public string GetString(string name)
        {
            return GetValue<string>(name);
        }

        public bool GetBool(string name)
        {
            return GetValue<bool>(name);
        }

        public DateTime GetDateTime(string name)
        {
            return GetValue<DateTime>(name);
        }

        public TAVariable[] AllVariables
        {
            get
            {
                return _varDict.Values.ToArray();
            }
        }
        /// <summary>
        /// Builds one column per variable, named with its original-case name and typed by its code,
        /// plus a single row. Null values are left unset, so those cells stay DBNull.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable dt = new DataTable();
            foreach (TAVariable var in AllVariables)
            {
                DataColumn col = new DataColumn();
                col.DataType = var.GetNetType();
                col.ColumnName = var.Name;
                dt.Columns.Add(col);
            }
            DataRow row = dt.NewRow();
            foreach (TAVariable var in AllVariables)
            {
                if (var.Value != null)
                    row[var.Name] = var.Value;
            }
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// Returns null, not an empty array, when the collection is empty. Otherwise each variable
        /// becomes one Variable carrying its name, type code and value.
        /// </summary>
        public Variable[] GetOutputVariables()
        {
            if (AllVariables.Length == 0)
                return null;

            Variable[] outVars = new Variable[AllVariables.Length];
            for (int i = 0; i < AllVariables.Length; i++)
            {
                TAVariable var = AllVariables[i];
                outVars[i] = new Variable(var.Name, var.Type, var.Value);
            }
            return outVars;

        }


        private void CheckType(TAVariable v, Type netType)
        {
            if (!TAVariable.DoesMatch(netType, v.Type))
                throw new Exception(string.Format("Type mismatch: {0} ({1}<=>{2})", v.Name, v.Type, netType));
        }

    }


}
