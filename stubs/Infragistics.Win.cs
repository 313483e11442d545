// Stand-in for the Infragistics.Win control library's shared types (appearances and enums).
// Layout and look properties that the designer sets are plain properties here.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { True, False }
    public enum AutoCompleteMode { None, Append }
    public enum UIElementBorderStyle { None, Dotted, Etched, Rounded1, Rounded4, Solid }

    /// <summary>Look of a control or tool: colours and an image index.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { Year }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { CustomOverlapped, VisualStudio2005 }
}
