// Stand-in for CAD host A's ribbon API (not the host itself): the ribbon tabs, panels and buttons the
// add-in 010 looks through to enable or disable its buttons. The stand-in host shows no ribbon, so
// ComponentManager.Ribbon is null unless a host builds one.
using System.Collections.ObjectModel;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonControl
    {
        public Collection<RibbonTab> Tabs { get; } = new Collection<RibbonTab>();
    }

    public class RibbonTab
    {
        public string Id { get; set; }

        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }

        public Collection<RibbonItem> Items { get; } = new Collection<RibbonItem>();
    }

    public class RibbonItem
    {
        public string Text { get; set; }

        public bool IsEnabled { get; set; } = true;
    }

    public class RibbonButton : RibbonItem
    {
    }
}
