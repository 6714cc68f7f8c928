// Stand-in for Telerik WinControls (namespaces Telerik.WinControls and Telerik.WinControls.Themes):
// the element, shape, theme-manager and theme types the pages only declare as fields. Nothing
// calls a member of them, so they are empty.
namespace Telerik.WinControls
{
    public class RootRadElement { }

    public class CircleShape { }

    public class ChamferedRectShape { }

    public class RadThemeManager { }
}

namespace Telerik.WinControls.Themes
{
    public class FluentTheme { }
}
