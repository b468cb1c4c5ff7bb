using System.ComponentModel;

namespace NorreRen
{
    /// <summary>
    /// Description text is the label shown in the configuration screens.
    /// </summary>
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
    /// Numbering starts at 1, so a default FilterTypeE value of 0 matches neither named member.
    /// </summary>
    public enum FilterTypeE
    {
        [Description("IIR")]
        _iir = 1,
        [Description("Average")]
        _wnd = 2
    }
}
