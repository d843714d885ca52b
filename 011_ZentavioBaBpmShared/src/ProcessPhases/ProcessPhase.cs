/*
 * Identifies one step of a business process by a single string: the process name joined directly
 * to the phase name. Phases are compared by that string, not by reference. The class is a data
 * contract so a phase can be serialized, and only the private Value is written.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Shared.ProcessPhases
{
    [DataContract]
    public sealed class ProcessPhase : System.IEquatable<ProcessPhase>
    {
        public ProcessPhase(string processName, string phaseValue)
        {
            // No separator is added, so ("Staff", "TransferCreate") and ("StaffTransfer",
            // "Create") give the same value and compare equal.
            Value = processName + phaseValue;
        }

        [DataMember]
        private string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }

        public bool Equals(ProcessPhase other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;

            return string.Equals(Value, other.Value);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The class is sealed, so the type check cannot let a derived type compare equal.
            return obj is ProcessPhase && Equals((ProcessPhase)obj);
        }

        public override int GetHashCode()
        {
            return (Value != null ? Value.GetHashCode() : 0);
        }

        public static bool operator ==(ProcessPhase processPhaseA, ProcessPhase processPhaseB)
        {
            // Calls the static object.Equals, which treats two nulls as equal and null against a
            // phase as unequal before it uses the Equals override, so this operator is not called
            // again.
            return Equals(processPhaseA, processPhaseB);
        }

        public static bool operator !=(ProcessPhase processPhaseA, ProcessPhase processPhaseB)
        {
            return !(processPhaseA == processPhaseB);
        }
    }
}
