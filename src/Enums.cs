/*
 * Declares the option sets for configurable settings as enums whose explicit integer values are
 * codes, and gives each member a display label through the Description attribute from
 * System.ComponentModel. The enums share no state and need no call order.
 */
using System.ComponentModel;

namespace NorreRen
{
    public enum OrientationE
    {
        [Description("Normal")]
        _normal = 0,
        [Description("Rotated")]
        _90deg = 1
    }

    public enum FilterEnabledE
    {
        [Description("No")]
        _no = 0,
        [Description("Yes")]
        _yes = 1
    }

    /// <summary>
    /// Values start at 1, so zero, which is also the default value of this enum, matches no named
    /// member.
    /// </summary>
    public enum FilterTypeE
    {
        [Description("IIR")]
        _iir = 1,
        [Description("Average")]
        _wnd = 2
    }

    /// <summary>
    /// Each value is an index, not the rate itself: casting _115200 to int gives 4, and the rate
    /// appears only in the Description text.
    /// </summary>
    public enum BaudRateE
    {
        [Description("9600")]
        _9600 = 0,
        [Description("19200")]
        _19200 = 1,
        [Description("38400")]
        _38400 = 2,
        [Description("57600")]
        _57600 = 3,
        [Description("115200")]
        _115200 = 4
    }

    public enum SpeedUnitsE
    {
        [Description("km/h")]
        _kmh = 0,
        [Description("mph")]
        _mph = 1
    }

    public enum DataProtocolE
    {
        [Description("ASCII")]
        _ascii = 0,
        [Description("ASCII-V")]
        _asciiV = 1,
        [Description("Binary")]
        _binary = 2
    }

    /// <summary>
    /// The rate again appears only in the Description text, so _20hz casts to 3, not 20.
    /// </summary>
    public enum SendFrequencyE
    {
        [Description("1 Hz")]
        _1hz = 0,
        [Description("5 Hz")]
        _5hz = 1,
        [Description("10 Hz")]
        _10hz = 2,
        [Description("20 Hz")]
        _20hz = 3
    }

    public enum VehicleDetectionE
    {
        [Description("Approaching")]
        _approaching = 0,
        [Description("Receding")]
        _receding = 1,
        [Description("Both")]
        _both = 2
    }

    public enum SensitivityLevelE
    {
        [Description("Low")]
        _low = 0,
        [Description("Medium")]
        _medium = 1,
        [Description("High")]
        _high = 2
    }

    public enum AlarmConfigE
    {
        [Description("Disabled")]
        _disabled = 0,
        [Description("Target detected")]
        _targetDetected = 1,
        [Description("Over speed limit")]
        _overSpeedLimit = 2,
        [Description("Frequency output")]
        _frequencyOutput = 3
    }

    /// <summary>
    /// Casting _1M to int gives 3, so the bit rate has to be taken from the Description text, not
    /// from the value.
    /// </summary>
    public enum CANSpeedE
    {
        [Description("125 kbit/s")]
        _125k = 0,
        [Description("250 kbit/s")]
        _250k = 1,
        [Description("500 kbit/s")]
        _500k = 2,
        [Description("1 Mbit/s")]
        _1M = 3
    }
}
