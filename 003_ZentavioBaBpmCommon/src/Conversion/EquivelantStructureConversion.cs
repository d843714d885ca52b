/*
 * Copies public property values from an input object onto a new output object whose properties
 * have the same names, so two classes with matching shapes can be mapped without hand-written
 * code. Instance hands out a new converter on every read. Convert walks the input's runtime
 * properties, skips those marked with IgnoreAttribute, and assigns each match by name.
 */
using System;
using System.Reflection;

namespace Zentavio.Ba.Bpm.Common.Conversion
{
    public class EquivelantStructureConversion<TInput, TOutput> : IConvertable<TInput, TOutput>
        where TInput : class
        where TOutput : new()
    {
        public static EquivelantStructureConversion<TInput, TOutput> Instance
        {
            get
            {
                return new EquivelantStructureConversion<TInput, TOutput>();
            }
        }

        public TOutput Convert(TInput input)
        {
            var output = new TOutput();

            // Uses the runtime type, so properties of a derived input class are copied too; a null
            // input throws here.
            var inputProperties = input.GetType().GetProperties();
            foreach (var inputProperty in inputProperties)
            {
                var outputProperty = output.GetType().GetProperty(inputProperty.Name);
                var isIgnored = inputProperty.GetCustomAttributes(typeof(IgnoreAttribute), true).Length > 0;
                // Only the name has to match; an output property of a different type, or one
                // without a setter, makes SetValue throw.
                if (outputProperty != null && !isIgnored)
                {
                    var value = inputProperty.GetValue(input, null);
                    outputProperty.SetValue(output, value, null);
                }
            }

            return output;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {

    }
}
