using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace NorreRen
{
	/// <summary>
	/// Shows each enum value as the text of its Description attribute and turns that text back
	/// into the value. A value that matches no member shows as its number.
	/// </summary>
	public class CustomEnumConverter : EnumConverter
	{
		public CustomEnumConverter(Type type) : base(type)
		{
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value != null)
			{
				FieldInfo field = this.EnumType.GetField(Enum.GetName(this.EnumType, value) ?? "");
				DescriptionAttribute attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
				return attribute != null ? attribute.Description : Convert.ToInt64(value).ToString(culture);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				foreach (FieldInfo field in this.EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
					if (attribute != null && attribute.Description == (string)value)
						return field.GetValue(null);
				}
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
