using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Runtime;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAutoCADAddin.Commands;
using BIM360GlueAutoCADAddin.Utilities;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using GlueMessageBox = BIM360GlueAddinsCommon.Windows.GlueMessageBox;
using PluginData = BIM360GlueAddinsCommon.PluginData;
using Property = BIM360GlueAutoCADAddin.Properties;
namespace BIM360GlueAutoCADAddin
{
    /// <summary>
    /// AutoCAD extension entry point. It registers the commands and hooks the application events
    /// for sign-in state, quit and bim360 links.
    /// </summary>
    public class HorizontalPluginApplication : IExtensionApplication
    {

        /// <summary>
        /// Constants
        /// </summary>
        public const string HORIZONTAL_TAB_ID = "HORIZONTAL_TAB_ID";
        /// <summary>
        /// This is the add-in DLL path. The icon folder is resolved from the parent of the folder
        /// that holds it.
        /// </summary>
        public static string AddInPath = typeof(HorizontalPluginApplication).Assembly.Location;
        private static string BaseHelpUrl = "http://help.autodesk.com";

        private static string GlueitHelp2015 = BaseHelpUrl + "";
        private static string PinpointHelp2015 = BaseHelpUrl + "";

        // Indicates whether to check update via AppMan or not.
        public static bool CheckUpdateViaAppMan = true;

        // Indicates the current product version.
        private string productVersion;

        // Indicates the folder which contains the glyph  images
        public static string ButtonIconsFolder =
            Directory.GetParent(Path.GetDirectoryName(AddInPath)).ToString() + "\\Resources";

        #region INativeMethods

        /// <summary>
        /// OutExternal method acedPostCommand: to reset the view.
        /// </summary>
        [DllImport("accore.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
        private static extern int acedPostCommand32(string strExpr);

        /// <summary>
        /// OutExternal method acedPostCommand: to reset the view.
        /// </summary>
        [DllImport("accore.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
        private static extern int acedPostCommand64(string strExpr);

        #endregion

        #region IPlugIn Members

        

        /// <summary>
        /// Initialization routine registering the event handlers and the bim360 protocol handler.
        /// </summary>
        public void Initialize()
        {
            // The product version is read first, because the logger name and the plugin version
            // both depend on it.
            productVersion = AutoCADUtility.GetProductVersion();

            Logger.Initialize(AutoCADUtility.ProductName + productVersion);

            // set the plugin version
            PluginInformation.SetPluginVersion(Assembly.GetExecutingAssembly(), AutoCADUtility.ProductName, productVersion);          
           

            // This watches for the online user name being cleared, so plugin sign-in state can be
            // reset.
            Application.SystemVariableChanged += new SystemVariableChangedEventHandler(sysvarChanged);

            GluePinPointCommandHandler.workflowMessage = true;

            // Signing out happens when AutoCAD begins to quit.
            Application.BeginQuit += Application_BeginQuit;

            //Handle bim360:// URIs
            NavisworksFileProtocolHandler protocolHandler = new NavisworksFileProtocolHandler();
            // This routes bim360 links opened inside AutoCAD to this add-in.
            NavisworksServiceManager.Host.RegisterFileProtocol("bim360", protocolHandler);
        }


        /// <summary>
        /// The handler unsubscribes itself first, so the sign-out runs only once even if quit is
        /// raised again.
        /// </summary>
        void Application_BeginQuit(object sender, EventArgs e)
        {
            Application.BeginQuit -= Application_BeginQuit;
            GlueLogoutCommand glueLogoutCom = new GlueLogoutCommand();
            glueLogoutCom.Logout();
        }

        public void Terminate()
        {
            
        }

        #endregion      
      
        /// <summary>
        /// Change port from double to single view.
        /// </summary>
        [Conditional("ACAD2012"),
        Conditional("ACAD2013"),
        Conditional("ACAD2014"),
        Conditional("ACAD2015"),
        CommandMethod("SinglePort")]
        public static void ChangePort()
        {
            //change the port
            if (IntPtr.Size == 4)
                acedPostCommand32("_-VPORTS _Single\n");
            else
                acedPostCommand64("_-VPORTS _Single\n");

        }

        /// <summary>
        /// These Conditional attributes apply only to how calls are compiled. The CommandMethod
        /// attribute registers the command no matter which symbols are defined.
        /// </summary>
        [Conditional("ACAD2015")]
        [Conditional("ACAD2016")]
        [Conditional("ACAD2017")]
        [Conditional("ACAD2018")]
        [Conditional("ACAD2019")]
        [CommandMethod("Glue")]
        public static void GlueIt()
        {
            GlueItCommandHandler.Instance.GlueExecute();
        }

        [Conditional("ACAD2015")]
        [Conditional("ACAD2016")]
        [Conditional("ACAD2017")]
        [Conditional("ACAD2018")]
        [Conditional("ACAD2019")]
        [CommandMethod("ClashPinpoint")]
        public static void ClashPinpoint() 
        {
           GluePinPointCommandHandler.Instance.GlueExecute();
        }



        /// <summary>
        /// Entry point for the BIM360_Attach command.
        /// </summary>
        [CommandMethod("BIM360_Attach")]
        public static void Attach()
        {
            GlueAttachCommandHandler.Instance.GlueExecute();
        }


        /// <summary>
        /// Command to change viewing angle.
        /// </summary>
        [Conditional("ACAD2012"),
        Conditional("ACAD2013"),
        Conditional("ACAD2014"),
        Conditional("ACAD2015"),
        CommandMethod("CameraIso")]
        public static void ChangeCam()
        {
            //change the cam
            if (IntPtr.Size == 4)
                acedPostCommand32("_-VIEW _SWISO\n");
            else
                acedPostCommand64("_-VIEW _SWISO\n");
        }

        /// <summary>
        /// Changes the vs style
        /// </summary>
        [Conditional("ACAD2012"),
        Conditional("ACAD2013"),
        Conditional("ACAD2014"),
        Conditional("ACAD2015"),
        CommandMethod("StyleSwitch")]
        public static void ChangeStyle()
        {
            //change the viswalstyle
            if (IntPtr.Size == 4)
                acedPostCommand32("_VSCURRENT _Shaded\n");
            else
                acedPostCommand64("_VSCURRENT _Shaded\n");
        }

        /// <summary>
        /// Event handler for command end
        /// </summary>
        private void MdiActiveDocument_CommandEnded(object sender, CommandEventArgs e)
        {
            // After the quick customization command ends, the handler waits for idle to check the
            // ribbon again.
            if (e.GlobalCommandName == "QUICKCUI")
            {
                Application.Idle += new System.EventHandler(Application_Idle);
            }
        }

        /// <summary>
        /// AutoCAD's idle event to refresh the ribbon.
        /// </summary>
        void Application_Idle(object sender, System.EventArgs e)
        {
            if (Autodesk.Windows.ComponentManager.Ribbon != null)
            {
                // The handler detaches once the ribbon exists, so it runs only until then.
                Application.Idle -= new System.EventHandler(Application_Idle);
            }
        }

        #region Pinpoint Isolate Command

        /// <summary>
        /// PinpointIsolate command method
        /// </summary>
        [CommandMethod("PinPointIsolate", CommandFlags.NoPaperSpace)]
        public static void PinPointIsolateCommand()
        {
            // Prepare selection criteria
            PromptSelectionOptions selectionOptions = new PromptSelectionOptions()
            {
                // Stay on for objects on locked layers
                RejectObjectsOnLockedLayers = false,
                //Change the display prompt message before selecting the 3D model
                MessageForAdding = Property.Resources.HorizontalRibbon_Pinpoint_Object_Isolate,
            };

            // Get the current document & its variables
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;

            // Select objects prompting the user to choose entities within the current space 
            PromptSelectionResult selectionResult = ed.GetSelection(selectionOptions);
            // A cancelled or empty selection leaves the drawing unchanged.
            if (PromptStatus.OK != selectionResult.Status)
            {
                return;
            }

            // Both passes run in one transaction, so the hide-all and show-selected steps are
            // committed together.
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // Only the current space is processed. The command is blocked in paper space by
                // its flags.
                BlockTableRecord btr = tr.GetObject(db.CurrentSpaceId,
                    OpenMode.ForRead) as BlockTableRecord;

                if (null == btr)
                {
                    return;
                }

                // Start isolating the selected objects
                foreach (ObjectId entId in btr)
                {
                    // Every entity in the current space is opened for write and hidden first. The
                    // second pass then makes just the selected ones visible again, which isolates
                    // them. The order matters, because showing first would be undone by the hide
                    // pass.
                    Entity ent = tr.GetObject(entId, OpenMode.ForWrite, false, true) as Entity;

                    if (null == ent)
                    {
                        continue;
                    }

                    // Make all the objects invisible initially
                    ent.Visible = false;
                }

                //Show up the selected objects
                foreach (ObjectId entId in selectionResult.Value.GetObjectIds())
                {
                    // Entities on locked layers can be selected, because the selection options
                    // allow them, so they are opened for write even on locked layers.
                    Entity ent = tr.GetObject(entId, OpenMode.ForWrite, false, true) as Entity;

                    if (null == ent)
                    {
                        continue;
                    }

                    // Make the selected objects visible
                    ent.Visible = true;
                }
                // Nothing is changed unless this commit is reached. An early return disposes the
                // transaction without saving anything.
                tr.Commit();
            }
        }
        #endregion
        

        #region Application methods

        /// <summary>
        /// This method handles events fired when system variables are changed.
        /// </summary>
        void Application_SystemVariableChanged(object sender, Autodesk.AutoCAD.ApplicationServices.SystemVariableChangedEventArgs e)
        {
            if (e.Name == "WSCURRENT")
            {
                // CMDNAMES holds the names of the active commands, and it is upper-cased so the
                // search ignores case.
                string cmdNames = ((string)Application.GetSystemVariable("CMDNAMES")).ToUpper();
                if (cmdNames.IndexOf("QUICKCUI") >= 0)
                {
                    // The change of work space is due to redefinition of work space  
                    return;
                }
            }
        }

        ///This method is used to check if model is changed.
        public static bool IsModelChanged()
        {
            // A non-zero DBMOD means the drawing has unsaved changes. The user is asked to save
            // before publishing, and true stops the publish.
            if (Convert.ToInt16(Application.GetSystemVariable("DBMOD")) != 0)
            {
                GlueMessageBox.Show2(Property.Resources.Save_before_glue, Property.Resources.Bim360Glue);
                return true;
            }
            return false;
        }

        //This method is used to check if model is loaded or not
        public static bool IsModelLoaded()
        {
            bool retval = false;
            DocumentCollection dm = Application.DocumentManager;

            // With no active document the method returns false and shows no message.
            if (dm != null && dm.MdiActiveDocument != null)
            {

                var modelpath1 = dm.MdiActiveDocument.Name;
                if (modelpath1 == null)
                {
                    GlueMessageBox.Show2(Property.Resources.BIM360_No_Model_Loaded_Text, Property.Resources.Bim360Glue);
                }
                else if (!File.Exists(modelpath1))
                {
                    GlueMessageBox.Show2(Property.Resources.Save_before_glue, Property.Resources.Bim360Glue);
                }
                else
                {
                    retval = true;
                }
            }

            return retval;
        }
        
        private void sysvarChanged(object sender,
           SystemVariableChangedEventArgs e)
        {
            // Only real changes are handled.
            if (!e.Changed)
                return;
              string name=e.Name;
                switch (name)
                {
                    case "ONLINEUSERNAME":
                      string s=(string)Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("ONLINEUSERNAME");

                      // An empty online user name means the user signed out of AutoCAD, so both
                      // plugin sign-in flags are cleared.
                      if (s == "")
                      {
                          PluginData.IsLogin = false;
                          PluginData.IsGlueLogin = false;

                      }
                        break;
                }
        }

        /// <summary>
        /// Shows the part of a service error after the "--&gt;" and the following colon, up to the
        /// first newline. For example, "Error --&gt; Code: bad\nmore" has "--&gt;" at 6, so the
        /// search starts at 10, finds the colon at 14, and skips two characters to 16. The result
        /// is Substring(16, 3), which is "bad".
        /// </summary>
        public static void HandleServiceException(System.Exception serviceException)
        {
            // When "-->" is absent, IndexOf returns -1, so the search for the colon starts at
            // index 3.
            int firstChar = serviceException.Message.IndexOf("-->") + 4;
            if (serviceException.Message.Contains(":"))
            {
                // Min keeps the start index within the message length, so IndexOf does not throw
                // on short messages.
                firstChar = serviceException.Message.IndexOf(':', Math.Min(firstChar, serviceException.Message.Length));
            }
            else
            {
                firstChar = -1;
            }
            int lastChar = -1;
            if (serviceException.Message.Contains("\n"))
            {
                lastChar = serviceException.Message.IndexOf("\n");
            }
            else
            {
                lastChar = serviceException.Message.Length;
            }

            string userFriendlyMessage = serviceException.Message;
            // If no colon follows the start point, or there is no colon, the index is -1 and the
            // whole message is shown.
            if (firstChar != -1 && lastChar != -1)
            {
                if (serviceException.Message.Contains(":"))
                {
                    // The two skipped characters are the colon and the space after it.
                    firstChar += 2;
                }
                // This guards against a newline that comes before the colon, where the length
                // would be negative.
                if (firstChar <= lastChar)
                {
                    userFriendlyMessage = serviceException.Message.Substring(firstChar, lastChar - firstChar);
                }
            }

            BIM360GlueAddinsCommon.Windows.GlueMessageBox.Show2(userFriendlyMessage, Property.Resources.Bim360Glue);
            
        }
        #endregion
    }
}
