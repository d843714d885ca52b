/*
 * Keeps typed variables keyed by upper-cased name, so lookups ignore case. Values are set only on
 * existing variables and only when they match the declared type. ToTotalAgilityVariables turns the
 * set into the platform's Variable array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Dto;
using Ralbevel.Spp;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public class TaVariableCollection
    {
        public TaVariableCollection()
        {
            Variables = new Dictionary<string, TaVariable>();
        }

        private Dictionary<string, TaVariable> Variables { get; set; }

        public object this[string name]
        {
            get
            {
                return GetVariable(name).Value;
            }
            set
            {
                // Setting requires an existing name and a type match; for a system-typed variable
                // any value passes.
                if (!VariableExists(name))
                    throw new Exception("Variable doesn't exit: " + name);

                TaVariable variable = GetVariable(name);
                if (!TaVariable.DoesMatch(value, variable.Type))
                    throw new Exception(string.Format("Type mismatch: {0} ({1}).", variable.Name, variable.Type));

                variable.Value = value; // Write value without checking if write access
            }
        }
        public void SetVariables(Dictionary<string, object> variablesDictionary)
        {
            foreach (var keyValuePair in variablesDictionary)
                this[keyValuePair.Key] = keyValuePair.Value;
        }

        public IEnumerable<TaVariable> AllVariables
        {
            get { return Variables.Values; }
        }

        public void Add(TaVariable variable)
        {
            // Dictionary.Add throws on a name that already exists in any casing.
            Variables.Add(variable.Name.ToUpper(), variable);
        }

        public bool VariableExists(string name)
        {
            return Variables.ContainsKey(name.ToUpper());
        }

        public TaVariable GetVariable(string name)
        {
            if (VariableExists(name))
                return Variables[name.ToUpper()];
            return null;
        }

        internal Variable[] ToTotalAgilityVariables()
        {
            if (AllVariables.Any() == false)
                return null;

            return (from taVariable in AllVariables select new Variable(taVariable.Name, taVariable.Type, taVariable.Value)).ToArray();
        }
    }
}
