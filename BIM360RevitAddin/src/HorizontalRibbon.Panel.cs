/*
 * Builds the add-in's ribbon once at start-up: one tab, one panel under it, and three large push
 * buttons, each tied to its command class by full type name.
 */
using Autodesk.Revit.UI;
using BIM360RevitAddin.Properties;
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace BIM360RevitAddin
{
    public partial class HorizontalRibbon
    {
        #region UI Methods

        /// <summary>
        /// Adds a tab with one panel holding the three command buttons. The host asks
        /// BIM360AccessibilityCheck whether each button is available.
        /// </summary>
        private void CreateHorizontalRibbonPanel(UIControlledApplication application)
        {
            // The tab must exist before the panel that names it is created.
            application.CreateRibbonTab(ResourceString.Ribbon_Tab_Name);
            RibbonPanel panel = application.CreateRibbonPanel(ResourceString.Ribbon_Tab_Name, ResourceString.Ribbon_Panel_Name);

            _glueitBtn = AddCommandButton(panel, ID_Glueit, ResourceString.Glue_Ribbon_Command, ResourceString.Glue_Ribbon_Tooltip, typeof(GlueItCommand), "GlueIt.png");
            _pinpointBtn = AddCommandButton(panel, ID_Pinpoint, ResourceString.Pinpoint_Ribbon_Command, ResourceString.Pinpoint_Ribbon_Tooltip, typeof(GluePinPointCommand), "Pinpoint.png");
            _equipmentBtn = AddCommandButton(panel, ID_Equipment, ResourceString.Equipment_Ribbon_Command, ResourceString.Equipment_Ribbon_Tooltip, typeof(EquipmentCommand), "Equipment.png");
        }

        private RibbonButton AddCommandButton(RibbonPanel panel, string id, string text, string toolTip, Type command, string icon)
        {
            // The host finds the command by assembly path (AddInPath) and full class name, so
            // renaming or moving a command class breaks its button.
            PushButtonData buttonData = new PushButtonData(id, text, AddInPath, command.FullName);
            buttonData.ToolTip = toolTip;
            buttonData.AvailabilityClassName = typeof(BIM360AccessibilityCheck).FullName;
            // The Uri constructor needs an absolute path here, so ButtonIconsFolder must be
            // absolute.
            buttonData.LargeImage = new BitmapImage(new Uri(Path.Combine(ButtonIconsFolder, icon)));
            // The "as" cast gives null if AddItem returns an item that is not a RibbonButton.
            return panel.AddItem(buttonData) as RibbonButton;
        }

        #endregion
    }
}
