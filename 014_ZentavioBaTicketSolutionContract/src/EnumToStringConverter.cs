/*
 * Turns an enum value into text for the TypeConverter framework, giving the Description attribute
 * text of the value's member when one exists and the member name otherwise. ConvertTo reuses
 * CanConvertTo and CanConvertFrom as its argument checks.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Zentavio.Ba.TicketSolution.Contract
{
	public class EnumToStringConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(Enum));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string));
		}

		public override object ConvertTo(ITypeDescriptorContext context,
			CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}

			if (!CanConvertTo(context, destinationType))
			{
				throw new ArgumentException("Can only convert to string", "destinationType");
			}

			var valueType = value.GetType();
			// Every enum type derives directly from System.Enum, so this base-type test accepts
			// only enum instances; an int has ValueType as its base type and makes the call throw.
			if ((valueType == null) ||
				(valueType.BaseType == null) ||
				(!CanConvertFrom(context, valueType.BaseType)))
			{
				throw new ArgumentException("Can only convert an instance of enum", "value");
			}

			var name = value.ToString();

			var attr = value.GetType().GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false);

			return (attr.Length > 0)
				? ((DescriptionAttribute)attr[0]).Description
				: name;
		}
	}
}
