// Stand-in for the BSE.Windows.Forms library (XPanderPanel), written from how this program uses it.
// Enumerations: only the members the program names.

namespace BSE.Windows.Forms
{
    public enum PanelStyle
    {
        Office2007,
        Aqua
    }

    /// <summary>Custom: the panels are drawn in the colours the program sets on them.</summary>
    public enum ColorScheme
    {
        Custom
    }
}
