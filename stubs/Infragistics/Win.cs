// Stand-in for the Infragistics WinForms controls used by the plug-in: the shared
// Infragistics.Win types (appearance and option enums) and the Infragistics.Win.UltraWinTabs
// tab style, as far as the plug-in's designer code sets them.

namespace Infragistics.Win
{
    /// <summary>An appearance; the plug-in only gives it an image (an image list index or an image).</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append
    }

    public enum UIElementBorderStyle
    {
        Default,
        None,
        Etched
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>Tab look; the designer only casts ints to it.</summary>
    public enum TabStyle
    {
        Default
    }
}
