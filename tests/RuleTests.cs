/*
 * Checks the conversion and parsing rules of the parameter types without a window or a port: enum
 * labels and their fallback, the AlarmIPM fallback, how settings and config replies are read and
 * written back, and target ordering.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace NorreRen.Tests
{
	public class RuleTests
	{
		private static PropertyDescriptor Property(string name)
		{
			// Taking the descriptor from the type gives the converter attached to that property.
			return TypeDescriptor.GetProperties(typeof(DeviceProperties))[name];
		}

		[Fact]
		public void EnumSettingShowsItsLabelsAndReadsThemBack()
		{
			TypeConverter converter = Property("SpeedUnits").Converter;
			Assert.Equal("km/h", converter.ConvertToString(SpeedUnitsE._kmh));
			// The standard values hold exactly these two labels, in this order.
			Assert.Equal(new[] { "km/h", "mph" }, converter.GetStandardValues().Cast<object>().Select(converter.ConvertToString));
			Assert.Equal(SpeedUnitsE._mph, converter.ConvertFromString("mph"));
		}

		[Fact]
		public void EnumValueWithoutMemberShowsItsNumber()
		{
			// The zero default matches no FilterTypeE member, so it shows as its number.
			Assert.Equal("0", new CustomEnumConverter(typeof(FilterTypeE)).ConvertToString(default(FilterTypeE)));
		}

		[Fact]
		public void AlarmIPMFallsBackTo100AndStaysEditable()
		{
			DeviceProperties properties = new DeviceProperties();
			// A zero AlarmIPM reads back as 100, while the property stays writable for other
			// values.
			properties.AlarmIPM = 0;
			Assert.Equal(100, properties.AlarmIPM);
			Assert.False(Property("AlarmIPM").IsReadOnly);
			properties.AlarmIPM = 300;
			Assert.Equal(300, properties.AlarmIPM);
		}

		[Fact]
		public void SettingsReplyIsReadAndWrittenBackFromTheBaudRateOn()
		{
			DeviceProperties properties = new DeviceProperties();
			properties.FromResponse("#settings:2.1.0;24;4;1;2;3;7;1;2;60;2;3;1;120");
			Assert.Equal("2.1.0", properties.FirmwareVersion);
			Assert.Equal("24", properties.PGAGain);
			Assert.Equal(SpeedUnitsE._mph, properties.SpeedUnits);
			// The request carries the reply's fields from the third on, leaving out firmware
			// version and gain.
			Assert.Equal("\r\n#set_settings=4;1;2;3;7;1;2;60;2;3;1;120\r\n", properties.ToRequest());
			properties.FromResponse("#config:1;2;3;4;5;6;7;8;9;10;11;12;13;14");
			// A config reply leaves the device settings untouched.
			Assert.Equal("\r\n#set_settings=4;1;2;3;7;1;2;60;2;3;1;120\r\n", properties.ToRequest());
		}

		[Fact]
		public void ConfigReplyWrittenStraightBackKeepsItsValues()
		{
			AdminParams config = new AdminParams();
			config.FromResponse("#config:200;050;010;1000;00251;01009;0010;003;0005;0100;0200;0004;0030;0005");
			Assert.Equal(0.251f, config.TargetSpeed_dQ);
			// The zero padding of each field survives the round trip, and the fifth field "00251"
			// reads as 0.251.
			Assert.Equal("\r\n#set_config=200;050;010;1000;00251;01009;0010;003;0005;0100;0200;0004;0030;0005\r\n", config.ToRequest());
		}

		[Fact]
		public void ConfigReplyWithoutOptionalFieldsKeepsThemAndOtherRepliesChangeNothing()
		{
			AdminParams config = new AdminParams();
			config.FromResponse("#config:1;2;3;4;5;6;7;8;9;10;11;12;13;14");
			// A twelve-field reply replaces only the first twelve values, so TargetSpeedAvg
			// becomes 32 while fields 13 and 14 keep 13 and 14 from the earlier reply; the
			// settings reply changes nothing.
			config.FromResponse("#config:21;22;23;24;25;26;27;28;29;30;31;32");
			config.FromResponse("#settings:2.1.0;24;4;1;2;3;7;1;2;60;2;3;1;120");
			Assert.Equal(32u, config.TargetSpeedAvg);
			Assert.Equal(13u, config.CosineCorrectionAngle);
			Assert.Equal(14u, config.MinimumCutoffSpeed);
		}

		[Fact]
		public void TargetsSortFastestFirstAndRankAboveNull()
		{
			// Both targets differ only in speed, so the sort rests on speed alone.
			List<Target> targets = new List<Target> { new Target { speed = 50 }, new Target { speed = 80 } };
			targets.Sort();
			Assert.Equal(80, targets[0].speed);
			Assert.True(targets[0].CompareTo(null) > 0);
		}
	}
}
