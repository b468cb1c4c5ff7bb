using System.ComponentModel;
using System.Linq;
using Xunit;

namespace NorreRen.Tests
{
	public class RuleTests
	{
		private static PropertyDescriptor Property(string name)
		{
			return TypeDescriptor.GetProperties(typeof(DeviceProperties))[name];
		}

		[Fact]
		public void EnumSettingShowsItsLabelsAndReadsThemBack()
		{
			TypeConverter converter = Property("SpeedUnits").Converter;
			Assert.Equal("km/h", converter.ConvertToString(SpeedUnitsE._kmh));
			Assert.Equal(new[] { "km/h", "mph" }, converter.GetStandardValues().Cast<object>().Select(converter.ConvertToString));
			Assert.Equal(SpeedUnitsE._mph, converter.ConvertFromString("mph"));
		}

		[Fact]
		public void EnumValueWithoutMemberShowsItsNumber()
		{
			Assert.Equal("0", new CustomEnumConverter(typeof(FilterTypeE)).ConvertToString(default(FilterTypeE)));
		}

		[Fact]
		public void AlarmIPMFallsBackTo100AndLocksUntilAPositiveValue()
		{
			DeviceProperties properties = new DeviceProperties();
			properties.AlarmIPM = 0;
			Assert.Equal(100, properties.AlarmIPM);
			Assert.True(Property("AlarmIPM").IsReadOnly);
			properties.AlarmIPM = 300;
			Assert.Equal(300, properties.AlarmIPM);
			Assert.False(Property("AlarmIPM").IsReadOnly);
		}
	}
}
