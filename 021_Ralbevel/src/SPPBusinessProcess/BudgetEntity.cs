/*
 * Serializable budget that is either a fixed number or a reference to a variable; ToString shows
 * the variable's display name when one is set with a non-empty name, otherwise the number.
 */
using System;

namespace SPPBusinessProcess
{
    [Serializable]
    public class BudgetEntity
    {
        private double m_Value;
        private VariableRefEntity m_DynamicVariable;

        public BudgetEntity()
        {
        }

        ~BudgetEntity()
        {
        }

        public override string ToString()
        {
            if (DynamicVariable != null)
            {
                // A variable whose Name is empty falls back to the number; a null Name does not
                // equal string.Empty, so it takes the DisplayName branch.
                if (DynamicVariable.Name == string.Empty)
                {
                    return Value.ToString();
                }
                else
                {
                    return DynamicVariable.DisplayName.ToString();
                }
            }
            else
            {
                return Value.ToString();
            }
        }

        public virtual void Dispose()
        {
        }

        public double Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public VariableRefEntity DynamicVariable
        {
            get { return m_DynamicVariable; }
            set { m_DynamicVariable = value; }
        }
    }
}
