/*
 * Connects an AutoCAD plug-in to the host. On load it sets up logging and version data, queues the
 * RIBBON command, and subscribes to system-variable and quit events. createRibbon builds a ribbon
 * tab with two buttons. It runs from commands, from a WSCURRENT change and from the idle pass
 * after QUICKCUI, and it returns early when the tab already exists, so repeated calls add nothing.
 * Each button and its matching Glue or ClashPinpoint command calls the same handler singleton.
 * Other commands post view commands through native entry points or hide all but a selection.
 * Static helpers check drawing state and show service errors.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Windows;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Commands;
using BIM360GlueAutoCADAddin.Properties;
using BIM360GlueAutoCADAddin.Utilities;
using AutoCAD = Autodesk.AutoCAD.ApplicationServices.Core;

namespace BIM360GlueAutoCADAddin
{
  public class HorizontalPluginApplication : IExtensionApplication
  {
    /// <summary>
    /// Tab Id that createRibbon searches for to avoid adding a second tab, and that removeRibbon
    /// searches for to find the tab to remove.
    /// </summary>
    public const string HORIZONTAL_TAB_ID = "HORIZONTAL_TAB_ID";

    /// <summary>
    /// Full path of the plug-in assembly file, not its folder; ButtonIconsFolder strips two levels
    /// from it.
    /// </summary>
    public static string AddInPath = typeof(HorizontalPluginApplication).Assembly.Location;

    private static string BaseHelpUrl = "http://help.autodesk.com";
    public static bool CheckUpdateViaAppMan = true;

    /// <summary>
    /// Goes up from the assembly's folder to its parent and appends Resources; for an assembly at
    /// X\bin\a.dll this gives X\Resources, where the button images are loaded from.
    /// </summary>
    public static string ButtonIconsFolder = Directory.GetParent(Path.GetDirectoryName(AddInPath)).ToString() + "\\Resources";

    /// <summary>
    /// Cleared by CheckForPluginVersion, so the new-version prompt appears at most once per session
    /// even though createRibbon may build the tab again.
    /// </summary>
    private static bool _checkForVersion = true;

    private static string GlueitHelp2015 = BaseHelpUrl ?? "";

    private static string PinpointHelp2015 = BaseHelpUrl ?? "";

    /// <summary>
    /// Set in Initialize and used later by the version check, so it is only meaningful after the
    /// host has loaded the plug-in.
    /// </summary>
    private string productVersion;
    private string productName = "AutoCAD";

    /// <summary>
    /// Queues a LISP expression for the command line; Initialize uses it to run RIBBON once the
    /// host is ready.
    /// </summary>
    [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    public static extern int ads_queueexpr(string command);

    /// <summary>
    /// The two imports bind the same native function under its 32-bit and 64-bit export names;
    /// callers pick one by IntPtr.Size.
    /// </summary>
    [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
    private static extern int acedPostCommand32(string strExpr);

    [DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
    private static extern int acedPostCommand64(string strExpr);

    public void Initialize()
    {
      // The product version both tags the log and is passed with the assembly to
      // PluginInformation, so it must be read first.
      productVersion = AutoCADUtility.GetProductVersion();
      Logger.Initialize("ACAD" + productVersion);
      PluginInformation.SetPluginVersion(System.Reflection.Assembly.GetExecutingAssembly(), productName, productVersion);

      AutoCAD.Application.SystemVariableChanged += sysvarChanged;
      GluePinPointCommandHandler.workflowMessage = true;

      // A failure here is only logged, so the plug-in still finishes loading even if the RIBBON
      // command cannot be queued.
      try
      {
        ads_queueexpr("(command \"RIBBON\") ");
      }
      catch (System.Exception ex)
      {
        Logger.ErrorException(ex, "Error occured to send command RIBBON to acad during initialization.");
      }

      var panelSource = ComponentManager.Ribbon;
      AutoCAD.Application.BeginQuit += Application_BeginQuit;
    }

    private void Application_BeginQuit(object sender, EventArgs e)
    {
      // Unsubscribes before logging out, so the logout runs only once even if BeginQuit is raised
      // again.
      AutoCAD.Application.BeginQuit -= Application_BeginQuit;
      var logout = new GlueLogoutCommand();
      logout.Logout();
    }

    public void Terminate()
    {
    }

    private void ComponentManager_ItemInitialized(object sender, RibbonItemEventArgs e)
    {
      if (ComponentManager.Ribbon != null)
      {
        createRibbon();
        ComponentManager.ItemInitialized -= ComponentManager_ItemInitialized;
      }
    }

    [Conditional("ACAD2013"), Conditional("ACAD2012"), Conditional("ACAD2014")]
    private void CheckForPluginVersion()
    {
      _checkForVersion = false;
      if (Utility.HasNewPluginVersion(productName, productVersion))
      {
        var dPControl = new DownloadPluginControl(productName)
        {
          Topmost = true
        };
        dPControl.Show();
      }
    }

    [CommandMethod("SinglePort")]
    public static void ChangePort()
    {
      // A pointer size of 4 bytes means a 32-bit process, which needs the 32-bit export name; the
      // trailing newline acts as Enter to finish the command input.
      if (IntPtr.Size == 4)
      {
        acedPostCommand32("_-VPORTS _Single\n");
      }
      else
      {
        acedPostCommand64("_-VPORTS _Single\n");
      }
    }

    [Conditional("ACAD2015"), CommandMethod("Glue")]
    public static void GlueIt()
    {
      // Passing null runs the same handler instance that the Glue ribbon button uses, so typed and
      // clicked invocations share state.
      GlueItCommandHandler.Instance.GlueExecute(null);
    }

    [Conditional("ACAD2015"), CommandMethod("ClashPinpoint")]
    public static void ClashPinpoint()
    {
      GluePinPointCommandHandler.Instance.GlueExecute(null);
    }

    [CommandMethod("CameraIso")]
    public static void ChangeCam()
    {
      if (IntPtr.Size == 4)
      {
        acedPostCommand32("_-VIEW _SWISO\n");
      }
      else
      {
        acedPostCommand64("_-VIEW _SWISO\n");
      }
    }

    [CommandMethod("StyleSwitch")]
    public static void ChangeStyle()
    {
      if (IntPtr.Size == 4)
      {
        acedPostCommand32("_VSCURRENT _Shaded\n");
      }
      else
      {
        acedPostCommand64("_VSCURRENT _Shaded\n");
      }
    }

    /// <summary>
    /// This method is also called again after workspace switches and QUICKCUI. Each call keeps a
    /// single SystemVariableChanged and CommandEnded subscription before the duplicate-tab check
    /// returns. CommandEnded is hooked only when there is an active document.
    /// </summary>
    [CommandMethod("addHorizontalRibbon")]
    [CommandMethod("SHOWBIM360")]
    public void createRibbon()
    {
      AutoCAD.Application.SystemVariableChanged -= Application_SystemVariableChanged;
      AutoCAD.Application.SystemVariableChanged += Application_SystemVariableChanged;
      var activeDocument = AutoCAD.Application.DocumentManager.MdiActiveDocument;
      if (activeDocument != null)
      {
        activeDocument.CommandEnded -= MdiActiveDocument_CommandEnded;
        activeDocument.CommandEnded += MdiActiveDocument_CommandEnded;
      }
      var autoCADRibbon = ComponentManager.Ribbon;
      if (autoCADRibbon != null)
      {
        int i;
        for (i = 0; i < autoCADRibbon.Tabs.Count; i++)
        {
          // Returning here skips tab creation and the version check whenever the tab is already
          // present, which makes repeated calls from events harmless.
          if (autoCADRibbon.Tabs[i].Id.Equals(HORIZONTAL_TAB_ID))
          {
            return;
          }
        }
        var ribTab = new RibbonTab { Title = Resources.Bim360, Id = HORIZONTAL_TAB_ID, KeyTip = Resources.BIM360_KeyTip };
        autoCADRibbon.Tabs.Add(ribTab);

        addHorizontalPanel(ribTab);
        // Activates the new tab so it is shown right after it is created.
        ribTab.IsActive = true;
        if (_checkForVersion)
        {
          CheckForPluginVersion();
        }
      }
    }

    private void MdiActiveDocument_CommandEnded(object sender, CommandEventArgs e)
    {
      // The ribbon tab may be missing after QUICKCUI, so rebuilding is put off to the next idle
      // pass instead of done while the command finishes.
      if (e.GlobalCommandName == "QUICKCUI")
      {
        AutoCAD.Application.Idle += Application_Idle;
      }
    }

    private void Application_Idle(object sender, EventArgs e)
    {
      // Keeps waiting on later idle passes until the ribbon object exists, then unhooks itself so
      // createRibbon runs once per QUICKCUI.
      if (ComponentManager.Ribbon != null)
      {
        AutoCAD.Application.Idle -= Application_Idle;
        createRibbon();
      }
    }

    [CommandMethod("PinPointIsolate", CommandFlags.UsePickSet)]
    public static void PinPointIsolateCommand()
    {
      // With UsePickSet, an existing pickfirst selection can be used, so the prompt may return at
      // once.
      var options = new PromptSelectionOptions();
      options.RejectObjectsOnLockedLayers = false;
      options.MessageForAdding = Resources.HorizontalRibbon_Pinpoint_Object_Isolate;

      var mydoc = AutoCAD.Application.DocumentManager.MdiActiveDocument;
      var ed = mydoc.Editor;
      var db = mydoc.Database;

      var result = ed.GetSelection(options);

      // A cancelled or empty selection returns before the transaction, leaving every entity's
      // visibility unchanged.
      if (result.Status != PromptStatus.OK)
      {
        return;
      }

      using (var tr = db.TransactionManager.StartTransaction())
      {
        var btr = tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead, false) as BlockTableRecord;
        if (btr == null)
        {
          return;
        }
        // Hides every entity in the current space first, then re-shows only the selected ones, so
        // the selection ends up as the only visible set.
        foreach (ObjectId objID in btr)
        {
          // Entities on locked layers are force-opened ForWrite here, since the selection
          // options accept them.
          var oEntity = tr.GetObject(objID, OpenMode.ForWrite, false, true) as Entity;
          if (oEntity != null)
          {
            oEntity.Visible = false;
          }
        }
        var oSelectedIds = result.Value.GetObjectIds();
        foreach (var oSelectedId in oSelectedIds)
        {
          var oSelectedEntity = tr.GetObject(oSelectedId, OpenMode.ForWrite, false, true) as Entity;
          if (oSelectedEntity != null)
          {
            oSelectedEntity.Visible = true;
          }
        }
        // Without Commit, disposing the transaction aborts it and all visibility changes are
        // rolled back.
        tr.Commit();
      }
    }

    private void Application_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
    {
      // WSCURRENT changes when the workspace switches, which can rebuild the ribbon without this
      // tab.
      if (e.Name == "WSCURRENT")
      {
        var commandName = (string)AutoCAD.Application.GetSystemVariable("CMDNAMES");
        // During QUICKCUI the rebuild is left to the CommandEnded and Idle path instead, to avoid
        // rebuilding mid-command.
        if (commandName.ToUpper().IndexOf("QUICKCUI") >= 0)
        {
          return;
        }

        createRibbon();
      }
    }

    [CommandMethod("removeHorizontalRibbon")]
    [CommandMethod("HIDEBIM360")]
    public void removeRibbon()
    {
      {
        var autoCADRibbon = ComponentManager.Ribbon;
        // Removes only the first tab with the Id and stops, since the index would shift after
        // Remove.
        for (var i = 0; i < autoCADRibbon.Tabs.Count; i++)
        {
          if (autoCADRibbon.Tabs[i].Id.Equals(HORIZONTAL_TAB_ID))
          {
            autoCADRibbon.Tabs.Remove(autoCADRibbon.Tabs[i]);
            break;
          }
        }
      }
    }

    private void addHorizontalPanel(RibbonTab ribTab)
    {
      // Each tab build gives PluginData a fresh, empty session table, replacing any table that was
      // there before.
      var activeSessions = new DataTable();
      PluginData.ActiveSessions = activeSessions;

      var bountPanelSource = new RibbonPanelSource();
      bountPanelSource.Title = Resources.Bim360;
      var panel = new RibbonPanel();
      panel.Source = bountPanelSource;
      ribTab.Panels.Add(panel);

      var btbGlueIt = new RibbonButton();
      btbGlueIt.Text = Resources.Glue_Ribbon_Command;
      btbGlueIt.Orientation = Orientation.Vertical;
      btbGlueIt.Size = RibbonItemSize.Large;
      btbGlueIt.ShowText = true;
      btbGlueIt.LargeImage = new BitmapImage(new Uri(Path.Combine(ButtonIconsFolder, "glueit-hover.png"), UriKind.Absolute));
      // The button calls the same handler singleton as the Glue command, so clicks and typed
      // commands behave alike.
      btbGlueIt.CommandHandler = GlueItCommandHandler.Instance;

      var btnClashPinpoint = new RibbonButton();
      btnClashPinpoint.Text = Resources.Pinpoint_Ribbon_Command;
      btnClashPinpoint.Orientation = Orientation.Vertical;
      btnClashPinpoint.Size = RibbonItemSize.Large;
      btnClashPinpoint.ShowText = true;
      btnClashPinpoint.LargeImage = new BitmapImage(new Uri(Path.Combine(ButtonIconsFolder, "clashpinpoint-hover.png"), UriKind.Absolute));
      btnClashPinpoint.CommandHandler = GluePinPointCommandHandler.Instance;

      var tooltip = new RibbonToolTip();
      tooltip.Command = Resources.Glue_Ribbon_Command;
      tooltip.Title = Resources.Glue_Ribbon_Command;
      tooltip.Content = Resources.Glue_Ribbon_Tooltip;

      btbGlueIt.ToolTip = tooltip;
      btbGlueIt.KeyTip = Resources.Glue_KeyTip;

      var pinpointToolTip = new RibbonToolTip();
      pinpointToolTip.Command = Resources.Pinpoint_Ribbon_Command;
      pinpointToolTip.Title = Resources.Pinpoint_Ribbon_Command;
      pinpointToolTip.Content = Resources.Pinpoint_Ribbon_Tooltip;
      btnClashPinpoint.ToolTip = pinpointToolTip;
      btnClashPinpoint.KeyTip = Resources.ClashPinpoint_KeyTip;

      bountPanelSource.Items.Add(btbGlueIt);
      bountPanelSource.Items.Add(btnClashPinpoint);

      tooltip.IsHelpEnabled = true;
      btbGlueIt.HelpTopic = "Glue";
      btbGlueIt.Id = "cmd_BIM360Addin.AutoCAD.ID_GlueIt";
      btbGlueIt.HelpSource = new Uri(GlueitHelp2015);

      pinpointToolTip.IsHelpEnabled = true;
      btnClashPinpoint.HelpTopic = "PinPoint";
      btnClashPinpoint.Id = "cmd_BIM360Addin.AutoCAD.ID_Pinpoint";
      btnClashPinpoint.HelpSource = new Uri(PinpointHelp2015);
    }

    public static bool IsModelChanged()
    {
      // DBMOD is nonzero when the drawing has unsaved changes; in that case the user is told to
      // save, and true tells the caller to stop.
      var isModelSaved = AutoCAD.Application.GetSystemVariable("DBMOD");
      if (Convert.ToInt16(isModelSaved) != 0)
      {
        GlueMessageBox.Show2(Resources.Save_before_glue, Resources.Bim360Glue);
        return true;
      }

      return false;
    }

    public static bool IsModelLoaded()
    {
      var isModelLoaded = false;
      var documentManager = AutoCAD.Application.DocumentManager;
      if (documentManager != null && documentManager.MdiActiveDocument != null)
      {
        var documentName = documentManager.MdiActiveDocument.Name;
        if (documentName == null)
        {
          GlueMessageBox.Show2(Resources.BIM360_No_Model_Loaded_Text, Resources.Bim360Glue);
        }
        else
          if (!File.Exists(documentName))
        {
          GlueMessageBox.Show2(Resources.Save_before_glue, Resources.Bim360Glue);
        }
        else
        {
          isModelLoaded = true;
        }
      }

      return isModelLoaded;
    }

    private void sysvarChanged(object sender, SystemVariableChangedEventArgs e)
    {
      // Ignores notifications in which the value did not actually change.
      if (!e.Changed)
      {
        return;
      }

      switch (e.Name)
      {
        case "ONLINEUSERNAME":
          var useName = (string)AutoCAD.Application.GetSystemVariable("ONLINEUSERNAME");
          // An empty online user name is taken as signed out; a non-empty name leaves the flag as
          // it was.
          if (useName == string.Empty)
          {
            PluginData.IsLogin = false;
          }

          break;
      }
    }

    public static void HandleServiceException(System.Exception serviceException)
    {
      // Starts 4 characters past the first "-->". For "a --> b: detail\nmore", the index is 6, the
      // colon search gives 7, the newline is at 15, and the index plus 2 is 9, so "detail" is
      // shown.
      var index = serviceException.Message.IndexOf("-->") + 4;
      if (serviceException.Message.Contains(":"))
      {
        index = serviceException.Message.IndexOf(':', index);
      }
      else
      {
        // Without any colon, the index is -1 and the full message is shown.
        index = -1;
      }

      var endIndex = -1;
      if (serviceException.Message.Contains("\n"))
      {
        endIndex = serviceException.Message.IndexOf("\n");
      }
      else
      {
        endIndex = serviceException.Message.Length;
      }

      var message = serviceException.Message;
      if ((index != -1) && (endIndex != -1))
      {
        if (serviceException.Message.Contains(":"))
        {
          index = index + 2;
        }

        // If the newline comes before the start index, the whole message is shown.
        if (endIndex >= index)
        {
          message = serviceException.Message.Substring(index, endIndex - index);
        }
      }

      GlueMessageBox.Show2(message, Resources.Bim360Glue);
    }
  }
}
