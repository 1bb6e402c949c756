/*
 * Static helpers for the pinpoint clash view: they resolve fingerprint strings (the drawing's
 * FingerprintGuid followed by an object handle in hex) to objects in the active drawing, hide
 * model space, recolour clash entities and frame them in the view. ShowClashes drives the main
 * path under a document lock and one transaction: count the resolvable fingerprints, hide every
 * model-space entity, roll back the previous colouring, paint red and green entities while backing
 * up their original colours, switch to model space, measure the extents and zoom to them. The
 * hidden-element list and the red and green backup dictionaries live on
 * GluePinPointCommandHandler, and the fingerprint hash lives on PinPointHelper. Erased handlers
 * attached while hiding remove deleted objects from all four. A separate chain of CommandEnded
 * handlers queues a single viewport, a south-west isometric view and a shaded visual style, each
 * started only after the previous command ends.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Windows;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Models;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAutoCADAddin.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace BIM360GlueAutoCADAddin.Utilities
{
    public class DocumentHelper
    {
        /// <summary>
        /// Get the list of AutoCAD ObjectIds in the current drawing
        /// </summary>
        /// <returns></returns>
        public static List<string> GetModelObjectIds()
        {
            List<String> objIds = new List<String>();
            return objIds;
        }

        /// <summary>
        /// Check if a given string representation of ObjectId of an object 
        /// exists in the opened AutoCAD document and is not deleted.
        /// </summary>
        /// <param name="uidString"></param>
        /// <returns></returns>
        public static bool ExistInModel(string uidString)
        {
            bool exists = false;
            try
            {
                // Strings of 38 characters or fewer return false without touching the drawing.
                // Longer ones must start with text matching the active drawing's FingerprintGuid,
                // compared case-insensitively, and the rest of the string supplies the object
                // handle.
                if (uidString.Length > 38)
                {
                    string FingerPrint = String.Empty;
                    string objHandle = GetHandleValue(uidString);

                    // The GUID sits at index 0 in QA strings and at index 1 in PROD strings, where
                    // one leading character comes first. In both cases it is 38 characters long.
                    // In any other environment FingerPrint keeps its initial value.
                    if (PluginData.SelectedProject.GlueEnvionment == GlueEnvironment.QA)
                    {
                        FingerPrint = uidString.Substring(0, 38);
                    }
                    else if (PluginData.SelectedProject.GlueEnvionment == GlueEnvironment.PROD)
                    {
                        FingerPrint = uidString.Substring(1, 38);
                    }

                    Document curDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                    Database acCurDb = curDoc.Database;
                    if (acCurDb.FingerprintGuid.ToLower() == FingerPrint.ToLower())
                    {
                        // The handle text is hexadecimal, so "1A2" becomes 418. Passing false to
                        // GetObjectId asks for an existing id for that handle rather than creating
                        // a new one.
                        long l = Convert.ToInt64(objHandle, 16);
                        Handle acHandle = new Handle(l);
                        ObjectId oId = acCurDb.GetObjectId(false, acHandle, 0);

                        // An object that is still in the database but erased counts as absent.
                        if (!oId.IsErased)
                        {
                            exists = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception on the way yields false instead of reaching the caller, for
                // instance handle text that Convert.ToInt64 cannot read as hex, or a Substring
                // past the end.
                exists = false;
            }

            return exists;
        }

        /// <summary>
        /// When TILEMODE is 0 (a layout is active) and CVPORT is anything but 2, TILEMODE is set to
        /// 1, which makes the Model tab current. A layout whose current viewport number is 2 is
        /// left as it is.
        /// </summary>
        public static void SwitchToModelSpace()
        {
            // Get the CVPORT variable value.
            object vportCurrent = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CVPORT");
            // Get the TILEMODE variable value.
            object tileMode = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("TILEMODE");

            // See if it's in paper space.
            if (Convert.ToInt16(tileMode) == 0)
            {
                // See if we are in-capable of being in model space.
                if (Convert.ToInt16(vportCurrent) != 2)
                {
                    // Set it to model space.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TILEMODE", 1);
                }
            }
            else
            {
                // Set the var to 1, and make sure Activation of the Model paperspace.
                if (Convert.ToInt16(vportCurrent) == 2 && Convert.ToInt16(tileMode) == 1)
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TILEMODE", 1);
                }
            }
        }

        public static void InvokeCommands()
        {
            // SendStringToExecute only queues the command, so the next step cannot simply follow
            // this line. Each later command is sent from a CommandEnded handler once the previous
            // one finishes. The order is single viewport, then SW isometric view, then shaded
            // style.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Format("_-VPORTS _Single\n"), false, false, false);
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(SingleViewport_CommandEnded);
        }

        public static void SingleViewport_CommandEnded(Object sender, CommandEventArgs e)
        {
            // GlobalCommandName keeps the hyphen but not the leading underscore, so "_-VPORTS"
            // arrives as "-VPORTS". Other commands that end in the meantime are ignored, and this
            // handler stays attached until the one it waits for finishes.
            if (e.GlobalCommandName == "-VPORTS")
            {
                // A new delegate over the same static method compares equal to the subscribed one,
                // so this removes the existing subscription. Detaching before sending the next
                // command keeps this step from running again.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(SingleViewport_CommandEnded);
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Format("_-VIEW _SWISO\n"), false, false, false);
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(ViewISO_CommandEnded);
            }
        }

        public static void ViewISO_CommandEnded(Object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "-VIEW")
            {
                // This detaches the view handler before queuing the visual style change, the same
                // way as the step before.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(ViewISO_CommandEnded);
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Format("_VSCURRENT _Shaded\n"), false, false, false);
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(VSCurrent_CommandEnded);
            }
        }

        public static void VSCurrent_CommandEnded(Object sender, CommandEventArgs e)
        {
            // The shaded style is the last step, so this handler only removes itself and sends
            // nothing further.
            if (e.GlobalCommandName == "VSCURRENT")
            {
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(VSCurrent_CommandEnded);
            }
        }

        /// <summary>
        /// Show all the hidden objects once the user unmarks (unselects) "Show only Clash" from the pinpointer tree view.
        /// </summary>
        public static void ShowModel()
        {
            // The ObjectModified handler is detached before ShowAllModelElements runs, so the
            // visibility changes it makes are not reported to that handler.
            Database acCurDb = GluePinPointCommandHandler.currentPinpointedDoc.Database;
            acCurDb.ObjectModified -= new ObjectEventHandler(GluePinPointCommandHandler.acCurDb_ObjectModified);

            GluePinPointCommandHandler.ShowAllModelElements();

            // The close handler for the pinpointed document is removed once the model is shown
            // again.
            GluePinPointCommandHandler.currentPinpointedDoc.BeginDocumentClose -= new DocumentBeginCloseEventHandler(GluePinPointCommandHandler.acDoc_BeginDocumentClose);
        }

        /// <summary>
        /// Return the Min and the Max point of the list of 
        /// AutoCAD objects provided.
        /// </summary>
        /// <param name="objects"></param>
        /// <returns></returns>
        public static Extents3d GetExtentsForObjects(List<DBObject> objects)
        {
            // The minimum accumulators start at the largest double and the maximum accumulators at
            // the most negative one, so the first entity's corners replace them. With no Entity in
            // the list, these starting values are what gets returned.
            double dMinX = System.Double.MaxValue;
            double dMinY = System.Double.MaxValue;
            double dMinZ = System.Double.MaxValue;
            double dMaxX = System.Double.MinValue;
            double dMaxY = System.Double.MinValue;
            double dMaxZ = System.Double.MinValue;

            foreach (DBObject obj in objects)
            {
                // Objects that are not entities have no geometric extents and are skipped.
                if (obj is Entity)
                {
                    Entity ent = obj as Entity;
                    Extents3d obExt = ent.GeometricExtents;

                    Point3d minPoint = (Point3d)obExt.MinPoint;
                    Point3d maxPoint = (Point3d)obExt.MaxPoint;

                    if (minPoint.X < dMinX)
                    {
                        dMinX = minPoint.X;
                    }
                    if (minPoint.Y < dMinY)
                    {
                        dMinY = minPoint.Y;
                    }
                    if (minPoint.Z < dMinZ)
                    {
                        dMinZ = minPoint.Z;
                    }
                    if (maxPoint.X >= dMaxX)
                    {
                        dMaxX = maxPoint.X;
                    }
                    if (maxPoint.Y >= dMaxY)
                    {
                        dMaxY = maxPoint.Y;
                    }
                    if (maxPoint.Z >= dMaxZ)
                    {
                        dMaxZ = maxPoint.Z;
                    }
                }
            }

            // Extents (0,0,0)-(2,1,0) and (1,-1,0)-(3,2,5) combine into the box (0,-1,0)-(3,2,5).
            Point3d minVector = new Point3d(dMinX, dMinY, dMinZ);
            Point3d maxVector = new Point3d(dMaxX, dMaxY, dMaxZ);

            return new Extents3d(minVector, maxVector);
        }

        /// <summary>
        /// The view target is moved to the centre of the box and the view is sized from the box
        /// diagonal. For a box from (0,0,0) to (3,4,0) the diagonal length is 5 and the target is
        /// (1.5,2,0).
        /// </summary>
        public static void ZoomToBoundingBox(Editor editor, Point3d min, Point3d max)
        {
            using (ViewTableRecord view = editor.GetCurrentView())
            {
                Vector3d direction = view.ViewDirection;
                double directionLength = direction.Length;

                Vector3d diagonal = new Vector3d(max.X - min.X, max.Y - min.Y, max.Z - min.Z);
                double diagonalLength = diagonal.Length;
                Point3d center = new Point3d(
                    (max.X + min.X) / 2,
                    (max.Y + min.Y) / 2,
                    (max.Z + min.Z) / 2);

                double viewHeight = view.Height;
                double viewWidth = view.Width;

                // This is the length of the current view direction measured against the current
                // view width. When it is 1 or more, the new direction keeps this factor and the
                // height is not divided by it.
                double dirDiaRatio = directionLength / viewWidth;
                bool pastTheTape = dirDiaRatio >= 1;

                Point3d target = center;
                Vector3d diagonalNormal = new Vector3d(
                    diagonal.X / diagonalLength,
                    diagonal.Y / diagonalLength,
                    diagonal.Z / diagonalLength);

                // In perspective mode the camera is placed along the box diagonal, at twice the
                // diagonal length times the factor. With the 3-4-0 box and a ratio of 0.5, this
                // gives the direction (6,8,0).
                Vector3d viewDirection = new Vector3d(
                    (pastTheTape ? dirDiaRatio : 1) * diagonalNormal.X * diagonalLength * 2.0,
                    (pastTheTape ? dirDiaRatio : 1) * diagonalNormal.Y * diagonalLength * 2.0,
                    (pastTheTape ? dirDiaRatio : 1) * diagonalNormal.Z * diagonalLength * 2.0);

                // With a ratio of 0.5 and a diagonal of 5, height is 2*5/0.5 = 20. With a screen
                // ratio of 2, width is 10.
                double height = 2 * diagonalLength / (pastTheTape ? 1 : dirDiaRatio);
                double screenRatio = viewWidth / viewHeight;
                double width = height / screenRatio;

                view.Target = target;

                // In perspective mode the direction is replaced. The computed width goes into
                // Height and the computed height into Width, so the example above gives Height 10
                // and Width 20.
                if (view.PerspectiveEnabled)
                {
                    view.ViewDirection = viewDirection;
                    view.Height = width;
                    view.Width = height;
                }
                else
                {
                    // In parallel projection the direction is kept and the view spans twice the
                    // diagonal. A 3-4-0 box in a 20-by-10 view gives Width 10 and Height 5, which
                    // preserves the screen ratio.
                    view.Width = 2.0 * diagonalLength;
                    view.Height = 2.0 * diagonalLength / screenRatio;
                }

                // Display coordinates are centred on the target, so the centre point (0,0) puts
                // the box centre in the middle of the screen.
                view.CenterPoint = new Point2d(0, 0);
                editor.SetCurrentView(view);
            }
        }

        /// <summary>
        /// Zoom the current AutoCAD drawing's viewport by supplying the following 
        /// points and zoom factor to define the bounding box to focus on.
        /// </summary>
        /// <param name="pMin"></param>
        /// <param name="pMax"></param>
        /// <param name="pCenter"></param>
        /// <param name="dFactor"></param>
        public static void Zoom(Point3d pMin, Point3d pMax, Point3d pCenter, double dFactor, Document acDoc)
        {
            Database acCurDb = acDoc.Database;
            int vportCurrent = Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CVPORT"));

            // Passing the origin for both pMin and pMax means zoom to the drawing extents. On the
            // Model tab these are the model extents.
            if (acCurDb.TileMode == true)
            {
                if (pMin.Equals(new Point3d()))
                {
                    if (pMax.Equals(new Point3d()))
                    {
                        pMin = acCurDb.Extmin;
                        pMax = acCurDb.Extmax;
                    }
                }
            }
            else
            {
                // On a layout with CVPORT 1 the paper-space extents are used. Any other viewport
                // number uses the model extents.
                if (vportCurrent == 1)
                {
                    if (pMin.Equals(new Point3d()))
                    {
                        if (pMax.Equals(new Point3d()))
                        {
                            pMin = acCurDb.Pextmin;
                            pMax = acCurDb.Pextmax;
                        }
                    }
                }
                else
                {
                    if (pMin.Equals(new Point3d()))
                    {
                        if (pMax.Equals(new Point3d()))
                        {
                            pMin = acCurDb.Extmin;
                            pMax = acCurDb.Extmax;
                        }
                    }
                }
            }

            ViewTableRecord view = acDoc.Editor.GetCurrentView();

            try
            {
                Extents3d eExtents;
                Matrix3d matWCS2DCS;
                // The matrix composes plane-to-world for the view direction, a move to the target
                // and a rotation by the negative view twist. Inverted further down, it maps world
                // points into the view's display coordinates.
                matWCS2DCS = Matrix3d.PlaneToWorld(view.ViewDirection);
                matWCS2DCS = Matrix3d.Displacement(view.Target - Point3d.Origin) * matWCS2DCS;
                matWCS2DCS = Matrix3d.Rotation(-view.ViewTwist, view.ViewDirection, view.Target) * matWCS2DCS;

                // A non-origin pCenter overrides pMin and pMax with a box the size of the current
                // view centred on pCenter at Z 0.
                if (pCenter.DistanceTo(Point3d.Origin) != 0)
                {
                    pMin = new Point3d(pCenter.X - (view.Width / 2), pCenter.Y - (view.Height / 2), 0);
                    pMax = new Point3d((view.Width / 2) + pCenter.X, (view.Height / 2) + pCenter.Y, 0);
                }

                // A temporary Line gives the axis-aligned bounds of the two corners whichever
                // order they come in, so pMin need not be the smaller point.
                using (Line acLine = new Line(pMin, pMax))
                {
                    eExtents = new Extents3d(acLine.Bounds.Value.MinPoint, acLine.Bounds.Value.MaxPoint);
                }

                // Despite its name, this holds the current view's width-to-height ratio.
                double height = view.Width / view.Height;
                matWCS2DCS = matWCS2DCS.Inverse();
                eExtents.TransformBy(matWCS2DCS);
                double width;
                double height2;
                Point2d center;
                if (pCenter.DistanceTo(Point3d.Origin) != 0)
                {
                    width = view.Width;
                    height2 = view.Height;
                    // With a zero factor the centre is converted into display coordinates. With a
                    // non-zero factor it is used as given.
                    if (dFactor == 0)
                        pCenter = pCenter.TransformBy(matWCS2DCS);
                    center = new Point2d(pCenter.X, pCenter.Y);
                }
                else
                {
                    width = eExtents.MaxPoint.X - eExtents.MinPoint.X;
                    height2 = eExtents.MaxPoint.Y - eExtents.MinPoint.Y;
                    center = new Point2d(((eExtents.MaxPoint.X + eExtents.MinPoint.X) * (0.5)), (eExtents.MaxPoint.Y + eExtents.MinPoint.Y) * (0.5));
                }

                // The height is raised so the requested width fits at the view's aspect ratio.
                // With a ratio of 2, width 10 and height 3, the test 10 > 6 holds and the height
                // becomes 5.
                if (width > (height2 * height))
                    height2 = width / height;

                // The size changes only for a non-zero factor, scaled by that factor. With a zero
                // factor only the centre moves, which pans without zooming.
                if (dFactor != 0)
                {
                    view.Height = height2 * dFactor;
                    view.Width = width * dFactor;
                }
                view.CenterPoint = center;
                acDoc.Editor.SetCurrentView(view);
            }
            finally
            {
                // The view record from GetCurrentView is disposed on every path, including when an
                // exception leaves the try block.
                if (view != null && !view.IsDisposed)
                    view.Dispose();
            }
        }

        public static void ChangeViewMode(string visualStyleName)
        {

            Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Database db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                try
                {
                    // The style is looked up by name in the drawing's visual style dictionary.
                    DBDictionary vsd = tr.GetObject(db.VisualStyleDictionaryId,
                       OpenMode.ForWrite) as DBDictionary;

                    // The early return leaves the transaction uncommitted, so disposing it at the
                    // end of the using block discards it.
                    if (vsd.Contains(visualStyleName) == false)
                    {
                        // Sorry, we couldn't find that one...
                        return;
                    }

                    // Set the current viewport's visual style
                    ViewportTableRecord vptr = tr.GetObject(editor.ActiveViewportId,
                       OpenMode.ForWrite) as ViewportTableRecord;

                    // The viewport takes the named style; the style objects themselves are left
                    // as they are.
                    vptr.VisualStyleId = vsd.GetAt(visualStyleName);

                    // The viewport record was changed in the database. This call makes the tiled
                    // viewports on screen show the new style.
                    editor.UpdateTiledViewportsFromDatabase();

                    tr.Commit();
                }
                catch
                {
                    // Any failure aborts the transaction, leaving the viewport's style unchanged,
                    // and the exception is not passed on.
                    tr.Abort();
                }
            }
        }

        public static void HideAllModelElements(BlockTableRecord acBlkTblRec, Transaction acTrans)
        {
            // Hiding runs only when the shared hidden list is empty. A second call before the
            // model is shown again does nothing, so entities are not recorded twice.
            if (GluePinPointCommandHandler.hiddenModelElementsList.Count <= 0)
            {
                foreach (ObjectId objID in acBlkTblRec)
                {
                    try
                    {
                        DBObject dbObj = acTrans.GetObject(objID, OpenMode.ForWrite);
                        if (dbObj != null)
                        {
                            // Each object opened here gets the Erased handler, including ones that
                            // are already hidden and are not added to the list.
                            dbObj.Erased += new ObjectErasedEventHandler(obj_Erased);
                            Entity acEnt = (Entity)dbObj;
                            if (acEnt != null)
                            {
                                // Only entities that are visible and open for write are hidden,
                                // and only those have their pointer recorded for showing later.
                                if (acEnt.IsWriteEnabled && acEnt.Visible)
                                {
                                    acEnt.Visible = false;
                                    GluePinPointCommandHandler.hiddenModelElementsList.Add(objID.OldIdPtr);
                                }
                            }
                        }
                    }
                    catch (Autodesk.AutoCAD.Runtime.Exception)
                    {
                        // An AutoCAD runtime error on one object skips that object and hiding
                        // continues with the rest.
                        continue;
                    }
                }
            }
        }

        private static void obj_Erased(object sender, ObjectErasedEventArgs e)
        {
            // The handler removes itself first, so each object reports its erasure once.
            e.DBObject.Erased -= new ObjectErasedEventHandler(obj_Erased);
            IntPtr oldIDPtr = e.DBObject.ObjectId.OldIdPtr;
            if (GluePinPointCommandHandler.hiddenModelElementsList.Contains(oldIDPtr))
            {
                GluePinPointCommandHandler.hiddenModelElementsList.Remove(oldIDPtr);
            }
            if (GluePinPointCommandHandler.redClashedEntitiesBackupList.ContainsKey(oldIDPtr))
            {
                GluePinPointCommandHandler.redClashedEntitiesBackupList.Remove(oldIDPtr);
            }
            if (GluePinPointCommandHandler.greenClashedEntitiesBackupList.ContainsKey(oldIDPtr))
            {
                GluePinPointCommandHandler.greenClashedEntitiesBackupList.Remove(oldIDPtr);
            }
            //remove this encoded fingerprint from the hashtable
            string fingerprint = e.DBObject.Database.FingerprintGuid + "[" + e.DBObject.Id.Handle.Value.ToString("X") + "]";
            // The key is rebuilt in the GUID-plus-bracketed-handle form, with the handle in
            // upper-case hex. Handle 418 gives "...[1A2]".
            if (PinPointHelper.PinpointReportClashesHash.ContainsKey(fingerprint))
            {
                PinPointHelper.PinpointReportClashesHash.Remove(fingerprint);
            }
        }

        /// <summary>
        /// Finds the number of clash objects in the model and returns the count. This method probably
        /// can be deprecated if we want to handle the clashes which are removed/added from/to a project
        /// when the pinpointer is still open
        /// </summary>
        /// <param name="clashes"></param>
        /// <returns></returns>
        private static int GetNumberOfExistingClashElementInTheLoadedModel(IEnumerable<IClash> clashes)
        {
            // Each clash adds up to two: one for its red fingerprint and one for its green
            // fingerprint. Each counts only if its hash entry's bool is true. Three clashes where
            // one has both sides present and one has only red give 3.
            int existingClashCount = 0;
            foreach (IClash clash in clashes)
            {

                string red = clash.RedFingerprint;
                //check if entity exisits
                if (PinPointHelper.PinpointReportClashesHash.ContainsKey(red))
                {
                    KeyValuePair<string, bool> valuePair = PinPointHelper.PinpointReportClashesHash[red];
                    if (valuePair.Value == true)
                    {
                        existingClashCount++;
                    }
                }

                string green = clash.GreenFingerprint;
                //check if entity exisits
                if (PinPointHelper.PinpointReportClashesHash.ContainsKey(green))
                {
                    if (PinPointHelper.PinpointReportClashesHash[green].Value == true)
                    {
                        existingClashCount++;
                    }
                }
            }
            return existingClashCount;
        }

        /// <summary>
        /// Gets all the clash objects in the current document and ISOmetrically views all of 
        /// them
        /// </summary>
        /// <param name="clashes"></param>
        /// <returns></returns>
        public static int ShowClashes(IEnumerable<IClash> clashes)
        {
            int returnClashCount = 0;
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // Clashes are shown only in the document currently being pinpointed. Any other active
            // document yields 0.
            if (acDoc == GluePinPointCommandHandler.currentPinpointedDoc)
            {
                int existingClashesCount = GetNumberOfExistingClashElementInTheLoadedModel(clashes);
                // With no resolvable fingerprint, nothing is hidden or recoloured and 0 is
                // returned.
                if (existingClashesCount > 0)
                {
                    Database acCurDb = acDoc.Database;
                    // The modification handler is detached before entities are hidden and
                    // recoloured below.
                    acCurDb.ObjectModified -= new ObjectEventHandler(GluePinPointCommandHandler.acCurDb_ObjectModified);

                    List<DBObject> entitiesList = new List<DBObject>();

                    // The document is locked for writing for the whole hide, highlight and zoom
                    // sequence, so the transaction can open objects ForWrite.
                    using (acDoc.LockDocument(DocumentLockMode.ProtectedAutoWrite, null, null, true))
                    {
                        using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
                        {
                            // Open the Block table for write
                            BlockTable acBlkTbl;
                            acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId, OpenMode.ForWrite) as BlockTable;

                            // Open the Block table record Model space for write
                            BlockTableRecord acBlkTblRec;
                            acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace],
                                                            OpenMode.ForWrite) as BlockTableRecord;

                            // Hiding comes first so only the clash entities end up visible. The
                            // previous clash colours are rolled back before the new ones are
                            // applied.
                            HideAllModelElements(acBlkTblRec, acTrans);

                            GluePinPointCommandHandler.RollBackPreviousClashedElementsOriginalColorAndHide(acTrans);

                            // The foreach casts every element to ClashViewModel.
                            foreach (ClashViewModel clash in clashes)
                            {
                                string red = clash.RedFingerprint;
                                string green = clash.GreenFingerprint;

                                //Highlight Red Entity                        
                                HighlightClash(red, acCurDb, acTrans, entitiesList, Color.FromRgb(255, 0, 0), GluePinPointCommandHandler.redClashedEntitiesBackupList);
                                //Highlight Green Entity
                                HighlightClash(green, acCurDb, acTrans, entitiesList, Color.FromRgb(0, 255, 0), GluePinPointCommandHandler.greenClashedEntitiesBackupList);

                            }
                            // This sits after the loop, so a completed pass returns 1 however many
                            // clashes were given.
                            returnClashCount++;

                            DocumentHelper.SwitchToModelSpace();

                            // Only entities that HighlightClash opened for write go into the box
                            // that the view is zoomed to.
                            Extents3d extents = GetExtentsForObjects(entitiesList);

                            ZoomToBoundingBox(acDoc.Editor, extents.MinPoint, extents.MaxPoint);

                            // Commit makes the hiding and colour changes permanent. An exception
                            // before this line disposes the transaction uncommitted and discards
                            // them.
                            acTrans.Commit();
                        }
                    }
                }
                else
                {
                    // Zero tells the caller that no clash element was found in this drawing.
                    return 0; //This will cause the PinPointer to move the current pinpointed 
                              // clashID to the end of the list thus not allowing to view it again
                }
            }
            else
            {
                return 0; //This will cause the PinPointer to move the current pinpointed 
                          // clashID to the end of the list thus not allowing to view it again
            }

            return returnClashCount;
        }

        private static void HighlightClash(string Fingerprint, Database acCurDb, Transaction acTrans, List<DBObject> entitiesList, Color color, Dictionary<IntPtr, Color> backuplist)
        {
            //check if entity exisits
            if (PinPointHelper.PinpointReportClashesHash.ContainsKey(Fingerprint))
            {
                // Only fingerprints whose hash entry is marked true are resolved.
                if (PinPointHelper.PinpointReportClashesHash[Fingerprint].Value == true)
                {
                    string objHandle = GetHandleValue(Fingerprint);
                    long l = Convert.ToInt64(objHandle, 16);
                    Handle acHandle = new Handle(l);
                    ObjectId acObjId = acCurDb.GetObjectId(false, acHandle, 0);

                    // The object is opened for write, erased objects are not opened, and objects
                    // on locked layers are opened anyway.
                    DBObject obj = acTrans.GetObject(acObjId, OpenMode.ForWrite, false, true);
                    if (obj != null)
                    {
                        Entity acEnt = (Entity)obj;
                        if (acEnt != null)
                        {
                            if (acEnt.IsWriteEnabled)
                            {
                                // The entity is added to the extents list before any colour check,
                                // so proxy entities are framed too.
                                entitiesList.Add(obj);

                                // An original colour is recorded only if the object is in neither
                                // backup dictionary. An entity red in one clash and green in
                                // another keeps its first original colour, and the Add never meets
                                // a duplicate key.
                                if (!GluePinPointCommandHandler.redClashedEntitiesBackupList.ContainsKey(acObjId.OldIdPtr) &&
                                    !GluePinPointCommandHandler.greenClashedEntitiesBackupList.ContainsKey(acObjId.OldIdPtr))
                                {
                                    backuplist.Add(acObjId.OldIdPtr, acEnt.Color);
                                }
                                // The exact type is compared. Proxy entities are backed up and
                                // framed but not made visible or recoloured.
                                if (acEnt.GetType() != typeof(ProxyEntity))
                                {
                                    acEnt.Visible = true;
                                    acEnt.Color = color;
                                }
                            }
                        }
                    }
                }
            }
        }

        private static string GetHandleValue(string fingerprint)
        {
            string objHandle = string.Empty;
            // In QA strings the handle is the text between the first '[' and the first ']'.
            // "...[1A2]" gives "1A2".
            if (PluginData.SelectedProject.GlueEnvionment == GlueEnvironment.QA)
            {
                objHandle = fingerprint.Substring(38, fingerprint.Length - 38);
                int openBracket = fingerprint.IndexOf('[');
                int closeBracket = fingerprint.IndexOf(']');
                objHandle = fingerprint.Substring(openBracket + 1, closeBracket - openBracket - 1);
            }
            else if (PluginData.SelectedProject.GlueEnvionment == GlueEnvironment.PROD)
            {
                // In PROD strings the handle starts after the leading character and the
                // 38-character GUID and drops the last character. A 43-character string gives the
                // 3 characters at indices 39 to 41.
                objHandle = fingerprint.Substring(39, fingerprint.Length - 40);
            }

            return objHandle;
        }
    }
}
