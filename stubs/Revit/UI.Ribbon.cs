// Stand-in for CAD host B's API (not the host itself): the application an add-in gets at start-up, with
// the ribbon tabs and panels it may add push buttons to, and the UI events it may subscribe. The stand-in
// host reads the buttons back (GetRibbonPanels, PushButton.ClassName/AvailabilityClassName) to run them.
// Button images are ImageSource as in the host, held in object fields so these classes load without WPF.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        private readonly UIApplication uiApplication;
        private readonly Dictionary<string, List<RibbonPanel>> tabs = new Dictionary<string, List<RibbonPanel>>();

        /// <summary>Host side: the start-up view of the host session <paramref name="uiApplication"/>.</summary>
        public UIControlledApplication(UIApplication uiApplication)
        {
            this.uiApplication = uiApplication;
            ControlledApplication = new ControlledApplication(uiApplication.Application);
        }

        public ControlledApplication ControlledApplication { get; private set; }

        public event EventHandler<ViewActivatingEventArgs> ViewActivating
        {
            add { uiApplication.ViewActivating += value; }
            remove { uiApplication.ViewActivating -= value; }
        }

        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing
        {
            add { uiApplication.ApplicationClosing += value; }
            remove { uiApplication.ApplicationClosing -= value; }
        }

        public void CreateRibbonTab(string tabName)
        {
            if (string.IsNullOrEmpty(tabName) || tabs.ContainsKey(tabName))
            {
                throw new Exceptions.ArgumentException("The tab exists already, or its name is empty: " + tabName);
            }
            tabs.Add(tabName, new List<RibbonPanel>());
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            List<RibbonPanel> panels;
            if (tabName == null || !tabs.TryGetValue(tabName, out panels))
            {
                throw new Exceptions.ArgumentException("There is no tab named " + tabName);
            }
            if (string.IsNullOrEmpty(panelName) || panels.Any(p => p.Name == panelName))
            {
                throw new Exceptions.ArgumentException("The panel exists already, or its name is empty: " + panelName);
            }
            var panel = new RibbonPanel(panelName);
            panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            List<RibbonPanel> panels;
            if (tabName == null || !tabs.TryGetValue(tabName, out panels))
            {
                throw new Exceptions.ArgumentException("There is no tab named " + tabName);
            }
            return panels.ToList();
        }

        /// <summary>Host side: the names of the tabs.</summary>
        public IEnumerable<string> GetRibbonTabNames()
        {
            return tabs.Keys.ToList();
        }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();

        internal RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            // Only push button data is accepted here; any other item data throws
            // ArgumentException. The host's AddItem also builds pulldown, split, radio group,
            // combo box and text box items from their own data classes.
            var data = itemData as PushButtonData;
            if (data == null || string.IsNullOrEmpty(data.Name) || items.Any(i => i.Name == data.Name))
            {
                throw new Exceptions.ArgumentException("The item is not a push button, has no name, or its name is used already.");
            }
            var button = new PushButton(data);
            items.Add(button);
            return button;
        }

        public IList<RibbonItem> GetItems()
        {
            return items.ToList();
        }
    }

    public abstract class RibbonItemData
    {
        protected RibbonItemData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
    }

    public abstract class ButtonData : RibbonItemData
    {
        private object largeImage;

        protected ButtonData(string name, string text) : base(name)
        {
            Text = text;
        }

        public ImageSource LargeImage { get { return (ImageSource)largeImage; } set { largeImage = value; } }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public abstract class RibbonItem
    {
        protected RibbonItem(string name, string text)
        {
            Name = name;
            ItemText = text;
            Enabled = true;
        }

        public string Name { get; private set; }
        public string ItemText { get; set; }
        public bool Enabled { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        internal RibbonButton(ButtonData data) : base(data.Name, data.Text)
        {
        }
    }

    public class PushButton : RibbonButton
    {
        internal PushButton(PushButtonData data) : base(data)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
            AvailabilityClassName = data.AvailabilityClassName;
        }

        public string AssemblyName { get; private set; }
        public string ClassName { get; private set; }
        public string AvailabilityClassName { get; private set; }
    }
}
