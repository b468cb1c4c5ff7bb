/*
 * Holds the radar module's settings so they can be read from the device, edited in a property grid
 * and written back as text. FromResponse fills the fields from a "#settings:" reply, the
 * attributed properties expose them to the grid under categories and display names, and ToRequest
 * turns the current values into a "#set_settings=" command. The reply carries two extra leading
 * fields, firmware version and PGA gain, which the request omits, so those two have no setters.
 * Only AlarmIPM's setter applies a rule; the other setters store whatever they are given.
 */
using System;
using System.Linq;

using System.ComponentModel;


namespace NorreRen
{
	public class DeviceProperties
	{

		/// <summary>
		/// Filled only by FromResponse or the two Set methods; their properties below have no
		/// setter, so the grid shows them read-only.
		/// </summary>
		private string firmwareVersion;
		private string pgaGain;

		private BaudRateE baudRate;
		private SpeedUnitsE speedUnits;
		private DataProtocolE dataProtocol;
		private SendFrequencyE sendFrequency;
		private VehicleDetectionE vehicleDetection;
		private SensitivityLevelE sensitivityLevel;
		private AlarmConfigE alarm1;
		private AlarmConfigE alarm2;

		/// <summary>
		/// FromResponse writes this field directly and skips the AlarmIPM setter's fallback, so a
		/// parsed 0 stays 0 until the grid writes the property.
		/// </summary>
		private int alarmIPM;

		private int speedLimit;


		/// <summary>
		/// FromResponse passes reply field 0 here; the value is stored without any check.
		/// </summary>
		public void SetFirmwareVersion(String fv)
		{
			this.firmwareVersion = fv;
		}

		public void SetPGAGain(String pg)
		{
			this.pgaGain = pg;
		}

		/// <summary>
		/// Parses a reply shaped like "#settings:" followed by semicolon-separated fields, enum
		/// settings as their numbers. Any other reply leaves every field unchanged.
		/// </summary>
		public void FromResponse(string response)
		{
			if (!response.StartsWith("#settings"))
				return;
			// Only the text between the first and second colon is kept, then split on semicolons.
			// A reply without a colon, or with fewer than 14 fields, throws
			// IndexOutOfRangeException, and a non-numeric field throws FormatException, leaving
			// the fields assigned before it already overwritten.
			string[] a = response.Split(":".ToCharArray())[1].Split(";".ToCharArray());
			SetFirmwareVersion(a[0]);
			SetPGAGain(a[1]);
			// Casting an int to an enum does not check it, so an unknown number is stored as is
			// and sent back unchanged by ToRequest. Example:
			// "#settings:v;g;2;0;1;3;5;1;0;50;2;0;1;100" sets speedLimit to 50 and alarmIPM to
			// 100.
			this.baudRate = (BaudRateE)int.Parse(a[2]);
			this.speedUnits = (SpeedUnitsE)int.Parse(a[3]);
			this.dataProtocol = (DataProtocolE)int.Parse(a[4]);
			this.sendFrequency = (SendFrequencyE)int.Parse(a[5]);
			this.canAddress = int.Parse(a[6]);
			this.canSpeed = (CANSpeedE)int.Parse(a[7]);
			this.vehicleDetection = (VehicleDetectionE)int.Parse(a[8]);
			this.speedLimit = int.Parse(a[9]);
			this.sensitivityLevel = (SensitivityLevelE)int.Parse(a[10]);
			this.alarm1 = (AlarmConfigE)int.Parse(a[11]);
			this.alarm2 = (AlarmConfigE)int.Parse(a[12]);
			this.alarmIPM = int.Parse(a[13]);
		}

		/// <summary>
		/// Builds the "#set_settings=" request from the baud rate on, with a CRLF before and after.
		/// </summary>
		public string ToRequest()
		{
			// Fields go out in the same order as reply indices 2 to 13, so the example reply above
			// yields "\r\n#set_settings=2;0;1;3;5;1;0;50;2;0;1;100\r\n".
			return "\r\n#set_settings=" + String.Join(";", (int)this.baudRate, (int)this.speedUnits, (int)this.dataProtocol, (int)this.sendFrequency,
				this.canAddress, (int)this.canSpeed, (int)this.vehicleDetection, this.speedLimit, (int)this.sensitivityLevel, (int)this.alarm1, (int)this.alarm2, this.alarmIPM) + "\r\n";
		}

		[DisplayName("Firmware version")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Basic Info")]
		[Description("Displays the version of the firmware loaded on the radar module.")]
		public String FirmwareVersion
		{
			get { return this.firmwareVersion;  }
		}

		[DisplayName("PGA gain")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Basic Info")]
		[Description("Displays the current gain level of the integrated signal amplifier.")]
		public String PGAGain
		{
			get { return this.pgaGain; }
		}

		/// <summary>
		/// The grid converts this enum to and from text through CustomEnumConverter, and
		/// RefreshProperties.None means editing it does not make the grid requery the other
		/// properties.
		/// </summary>
		[Category("Communication")]
		[TypeConverter(typeof(CustomEnumConverter))]
		[DisplayName("Serial baud rate")]
		[Description("The baud rate used for all serial port communication with the radar module.")]
		[RefreshProperties(RefreshProperties.None)]
		public BaudRateE BaudRate
		{
			get { return this.baudRate;  }
			set { this.baudRate = value; }
		}

		[Description("Select whether the radar module outputs the speed in km/h or mph units. ")]
        [Category("Misc.")]
		[DisplayName("Speed units")]
		[TypeConverter(typeof(CustomEnumConverter))]
		public SpeedUnitsE SpeedUnits
		{
			get { return this.speedUnits; }
			set { this.speedUnits = value; }
		}

		[Description("Select the communications protocol used over serial connection to report detected objects.")]
		[Category("Communication")]
		[DisplayName("Data protocol")]
		[TypeConverter(typeof(CustomEnumConverter))]
		public DataProtocolE DataProtocol
		{
			get { return this.dataProtocol; }
			set { this.dataProtocol = value; }
		}

		[Category("Communication")]
		[Description("Choose how often the radar module reports detected objects (if any).")]
		[DisplayName("Send frequency")]
		[TypeConverter(typeof(CustomEnumConverter))]
		public SendFrequencyE SendFrequency
		{
			get { return this.sendFrequency;  }
			set { this.sendFrequency = value; }
		}

        /// <summary>
        /// Declared next to its property; read from reply index 6 and sent as the fifth request
        /// field.
        /// </summary>
        private int canAddress;
        [Description("Select the CAN address for the radar sensor device.")]
        [Category("Communication")]
        [DisplayName("CAN address")]
        public int CanAddress
        {
            get { return this.canAddress; }
            set { this.canAddress = value; }
        }

		/// <summary>
		/// Like canAddress, read from reply index 7 and sent as the sixth request field.
		/// </summary>
		private CANSpeedE canSpeed;
		[Category("Communication")]
		[TypeConverter(typeof(CustomEnumConverter))]
		[DisplayName("CAN speed")]
		[Description("The baud rate used for all serial port communication with the radar module.")]
		[RefreshProperties(RefreshProperties.None)]
		public CANSpeedE CanSpeed
		{
			get { return this.canSpeed;  }
			set { this.canSpeed = value; }
		}

		[Category("Detection")]
		[Description("Select the direction of detected objects.")]
		[DisplayName("Target direction")]
		[TypeConverter(typeof(CustomEnumConverter))]
		public VehicleDetectionE VehicleDetection
		{
			get { return this.vehicleDetection; }
			set { this.vehicleDetection = value; }
		}

		/// <summary>
		/// No range check here: any int, negative included, is stored and sent.
		/// </summary>
		[Description("Select the road speed limit.")]
		[Category("Detection")]
		[DisplayName("Speed limit")]
		public int SpeedLimit
		{
			get { return this.speedLimit; }
			set { this.speedLimit = value; }
		}

		[Category("Detection")]
		[TypeConverter(typeof(CustomEnumConverter))]
		[DisplayName("Sensitivity level")]
		[Description("Configure the radar sensitivity level - more sensitivity will detect farther objects.")]
		public SensitivityLevelE SensitivityLevel
		{
			get { return this.sensitivityLevel; }
			set { this.sensitivityLevel = value; }
		}

		[Description("Configure the behavior of the Alarm 1 output pin - select the event which will trigger alarm output to high.")]
		[TypeConverter(typeof(CustomEnumConverter))]
        [Category("Misc.")]
		[DisplayName("Alarm 1")]
		public AlarmConfigE Alarm1
		{
			get { return this.alarm1;  }
			set { this.alarm1 = value; }
		}

		[Category("Misc.")]
		[Description("Configure the behavior of the Alarm 2 output pin - select the event which will trigger alarm output to high.")]
		[TypeConverter(typeof(CustomEnumConverter))]
		[DisplayName("Alarm 2")]
		public AlarmConfigE Alarm2
		{
			get { return this.alarm2; }
			set { this.alarm2 = value; }
		}

		[Category("Misc.")]
		[DisplayName("Alarm IPM")]
		[Description("Configure Impulses-Per-Meter when Alarm frequency output is used. Accepts values from 1 to 250.")]
		[ReadOnly(false)]
		public int AlarmIPM
		{
			get { return this.alarmIPM; }
            set
            {
                // Only values below 1 are replaced: 0 or -5 become 100, while any positive value,
                // 300 included, is stored unchanged.
                if (value > 0)
				{
					this.alarmIPM = value;
				}
				else
				{
					this.alarmIPM = 100;
				}

				// The grid reads ReadOnly through this descriptor, so flipping its attribute
				// changes whether AlarmIPM stays editable. The check uses the stored value, so
				// after 0 or a negative falls back to 100 the field stays editable.
				PropertyDescriptor descriptor = TypeDescriptor.GetProperties(this.GetType())["AlarmIPM"];
				ReadOnlyAttribute attribute = (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];
				// isReadOnly is a private field of ReadOnlyAttribute, reached by reflection
				// because the attribute has no public setter. The attribute instance is shared per
				// type by TypeDescriptor, so the change affects every DeviceProperties object, not
				// just this one. Mono names the field <IsReadOnly>k__BackingField.
				System.Reflection.FieldInfo fieldToChange = attribute.GetType().GetField("isReadOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					?? attribute.GetType().GetField("<IsReadOnly>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

				fieldToChange.SetValue(attribute, this.alarmIPM <= 0);
            
            }
		}



	}
}
