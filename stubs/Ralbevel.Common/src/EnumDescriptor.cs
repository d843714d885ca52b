// Stand-in for Ralbevel.Common.EnumDescriptor of the vendor library: a type converter that shows
// enum members by localized text (resource key PrefixKey + enum name + "_" + member), else by
// their [Description], else by name.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Ralbevel.Common
{
    public class EnumDescriptor : EnumConverter
    {
        protected Type myVal;
        protected string PrefixKey = string.Empty;
        protected ResourceManager resmgr;

        public EnumDescriptor(Type type) : base(type)
        {
            myVal = type;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == myVal)
            {
                return GetText(value.ToString(), culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                foreach (string name in Enum.GetNames(myVal))
                {
                    if (GetText(name, culture) == text)
                        return Enum.Parse(myVal, name);
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        private string GetText(string memberName, CultureInfo culture)
        {
            if (resmgr != null)
            {
                string text = null;
                try
                {
                    text = resmgr.GetString(PrefixKey + myVal.Name + "_" + memberName, culture);
                }
                catch (MissingManifestResourceException)
                {
                }
                if (text != null)
                    return text;
            }
            FieldInfo field = myVal.GetField(memberName);
            if (field != null)
            {
                DescriptionAttribute[] descriptions = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (descriptions.Length > 0)
                    return descriptions[0].Description;
            }
            return memberName;
        }
    }
}
