/*
 * Finds drawing objects from fingerprint strings, which hold a 38-character database
 * FingerprintGuid followed by a hexadecimal handle in square brackets. It uses them to show
 * clashes: hide model space, recolor each clash pair red and green, and zoom to the result.
 * ShowClashes drives that path through HideAllModelElements, HighlightClash, GetExtentsForObjects
 * and ZoomToBoundingBox inside one locked transaction. Shared state lives in the static lists of
 * GluePinPointCommandHandler and in PinpointReportClashesHash, and obj_Erased keeps all of them in
 * step when objects are erased. InvokeCommands separately chains three command-line commands, each
 * started from the CommandEnded event of the one before.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Runtime;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using System;
using System.Collections.Generic;
using BIM360GlueAutoCADAddin.Commands;


namespace BIM360GlueAutoCADAddin.Utilities
{
    static public class DocumentHelper
    {
        static public List<string> GetModelObjectIds()
        {
            List<string> existingEntities = new List<string>();
            return existingEntities;
        }
        /// <summary>
        /// Returns true only when the first 38 characters match the active database's
        /// FingerprintGuid, ignoring case, and the bracketed handle resolves to an object that is
        /// not erased. Any exception, from bad hex text or a handle that doesn't resolve, ends up
        /// in the catch and gives false.
        /// </summary>
        static public bool ExistInModel(string uidString)
        {
            bool found = false;
            try
            {
                // A string of 38 characters or fewer cannot hold both the GUID prefix and a
                // handle, so it is reported as not found.
                if (uidString.Length > 38)
                {
                    string acdbFingerPrintString = string.Empty;
                    string handleString = DocumentHelper.GetHandleValue(uidString);
                    acdbFingerPrintString = uidString.Substring(0, 38);
                    Document acDoc = Application.DocumentManager.MdiActiveDocument;
                    Database acCurDb = acDoc.Database;
                                       
                        if (acCurDb.FingerprintGuid.ToLower() == acdbFingerPrintString.ToLower())
                        {
                            // The handle text is hexadecimal, so "[1A2]" becomes 0x1A2 = 418.
                            long acHandle = Convert.ToInt64(handleString, 16);
                            Handle objHandle = new Handle(acHandle);
                            ObjectId objectId = acCurDb.GetObjectId(false, objHandle, 0);

                            if (!objectId.IsErased)
                            {
                                found = true;
                            }
                        }
                }
            }
            catch (System.Exception)
            {
                found = false;
            }
            return found;
        }

        static public void SwitchToModelSpace()
        {
            object cvport = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CVPORT");
            object tileMode = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("TILEMODE");
            // TILEMODE 0 means a layout is current. There, unless CVPORT is 2, TILEMODE is set to
            // 1 so the Model tab becomes current.
            if (Convert.ToInt16(tileMode) == 0)
            {
                if (Convert.ToInt16(cvport) != 2)
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TILEMODE", 1);
                }
            }
            else
            {
                if (Convert.ToInt16(cvport) == 2 && Convert.ToInt16(tileMode) == 1)
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("TILEMODE", 1);
                }
            }
        }
        /// <summary>
        /// SendStringToExecute only queues the command, so each next step waits for CommandEnded:
        /// VPORTS Single, then VIEW SWISO, then VSCURRENT Shaded. The leading underscores give the
        /// global English command names that the handlers compare against.
        /// </summary>
        static public void InvokeCommands()
        {
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("_-VPORTS _Single\n",false, false, false);
            Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(SingleViewport_CommandEnded);
        }
        public static void SingleViewport_CommandEnded(object sender, CommandEventArgs e)
        {
            // CommandEnded fires for every command in the document. The name check lets unrelated
            // commands pass while the handler stays attached until -VPORTS ends.
            if (e.GlobalCommandName == "-VPORTS")
            {
                // A new delegate for the same static method compares equal to the attached one, so
                // this detaches it and the step cannot run twice.
                Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(SingleViewport_CommandEnded);
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute("_-VIEW _SWISO\n", false, false, false);
                Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(ViewISO_CommandEnded);
            }
        }
        public static void ViewISO_CommandEnded(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "-VIEW")
            {
                Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(ViewISO_CommandEnded);
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute("_VSCURRENT _Shaded\n", false, false, false);
                Application.DocumentManager.MdiActiveDocument.CommandEnded += new CommandEventHandler(VSCurrent_CommandEnded);
            }
        }
        /// <summary>
        /// Last link of the chain: it only detaches itself, so later VSCURRENT commands trigger
        /// nothing.
        /// </summary>
        public static void VSCurrent_CommandEnded(object sender, CommandEventArgs e)
        {
            if (e.GlobalCommandName == "VSCURRENT")
            {
                Application.DocumentManager.MdiActiveDocument.CommandEnded -= new CommandEventHandler(VSCurrent_CommandEnded);
            }
        }
        /// <summary>
        /// The ObjectModified handler is detached first, so the changes ShowAllModelElements makes
        /// are not reported to it. Then the close handler is removed. Needs currentPinpointedDoc to
        /// be set.
        /// </summary>
        static public void ShowModel()
        {
            GluePinPointCommandHandler.currentPinpointedDoc.Database.ObjectModified -= new ObjectEventHandler(GluePinPointCommandHandler.acCurDb_ObjectModified);
            GluePinPointCommandHandler.ShowAllModelElements();
            GluePinPointCommandHandler.currentPinpointedDoc.BeginDocumentClose -= new DocumentBeginCloseEventHandler(GluePinPointCommandHandler.acDoc_BeginDocumentClose);
        }
        /// <summary>
        /// Builds the union box of GeometricExtents over the list, skipping anything that is not an
        /// Entity. Boxes (0,0,0)-(2,2,2) and (1,-1,0)-(3,1,1) give (0,-1,0)-(3,2,2). With no
        /// entities the result stays inverted, min at double.MaxValue and max at double.MinValue.
        /// </summary>
        public static Extents3d GetExtentsForObjects(List<DBObject> objects)
        {
            double xmin = double.MaxValue;
            double ymin = double.MaxValue;
            double zmin = double.MaxValue;

            double xmax = double.MinValue;
            double ymax = double.MinValue;
            double zmax = double.MinValue;
            foreach (var o in objects)
            {
                if (o is Entity)
                {
                    var entity = o as Entity;
                    var extents = entity.GeometricExtents;
                    var minPoint = extents.MinPoint;
                    var maxPoint = extents.MaxPoint;
                    if (minPoint.X < xmin)
                        xmin = minPoint.X;
                    if (minPoint.Y < ymin)
                        ymin = minPoint.Y;
                    if (minPoint.Z < zmin)
                        zmin = minPoint.Z;

                    if (maxPoint.X >= xmax)
                        xmax = maxPoint.X;
                    if (maxPoint.Y >= ymax)
                        ymax = maxPoint.Y;
                    if (maxPoint.Z >= zmax)
                        zmax = maxPoint.Z;
                }
            }
            Point3d min = new Point3d(xmin, ymin, zmin);
            Point3d max = new Point3d(xmax, ymax, zmax);
            return new Extents3d(min, max);
        }
        /// <summary>
        /// Aims the view target at the box center and sizes the view from the box diagonal. For
        /// (0,0,0)-(3,4,0) the diagonal is 5 and the center is (1.5,2,0). With a current 400×200
        /// view (aspect 2), an orthographic view becomes 10 wide and 5 high.
        /// </summary>
        public static void ZoomToBoundingBox(Editor editor,Point3d min, Point3d max)
        {
                
            using (ViewTableRecord vtr = editor.GetCurrentView())
            {
                Vector3d direction = vtr.ViewDirection;
                double directionLength = direction.Length;

                Vector3d diagonal = new Vector3d(max.X - min.X,max.Y - min.Y,max.Z - min.Z);
                double diagonalLength = diagonal.Length;
                  
                Point3d center = new Point3d((max.X+min.X)/2,(max.Y + min.Y)/2, (max.Z + min.Z) / 2);
                double currentViewportHeight = vtr.Height;
                double currentViewportWidth = vtr.Width;
                // Ratio of the current view-direction length to the current view width. For
                // perspective views, a ratio of 1 or more stretches the camera vector; a smaller
                // ratio widens the view instead.
                double dirDiaAngle = directionLength/ currentViewportWidth;
                bool dirDiaGtPi= dirDiaAngle >= 1;
                Point3d newTarget = center;
                // Unit vector from the min corner toward the max corner. In perspective it becomes
                // the new view direction, so the camera sits on the max-corner side of the target.
                Vector3d newDirection = new Vector3d(diagonal.X / diagonalLength, diagonal.Y / diagonalLength, diagonal.Z / diagonalLength);
                // With diagonal 5 and ratio 0.5, the camera vector has length 10 (2 × 5 × 1) and
                // the width is 2 × 5 / 0.5 = 20.
                Vector3d newCameraPosition = new Vector3d(
                    (dirDiaGtPi ? dirDiaAngle : 1) * newDirection.X * diagonalLength * 2,
                    (dirDiaGtPi ? dirDiaAngle : 1) * newDirection.Y * diagonalLength * 2,
                    (dirDiaGtPi ? dirDiaAngle : 1) * newDirection.Z * diagonalLength * 2);
                double newViewportWidth = (2 * diagonalLength) / (dirDiaGtPi ? 1 : dirDiaAngle);
                double aspectRatio = currentViewportWidth / currentViewportHeight;
                double newViewportHeight = newViewportWidth / aspectRatio;
                vtr.Target = newTarget;
                // Orthographic views keep their current viewing direction; only the target and
                // size change.
                if (vtr.PerspectiveEnabled)
                {
                    vtr.ViewDirection = newCameraPosition;
                    vtr.Height = newViewportHeight;
                    vtr.Width = newViewportWidth;
                }
                else
                {
                    vtr.Width = 2 * diagonalLength;
                    vtr.Height = 2 * diagonalLength / aspectRatio;
                }
                // In display coordinates, a center of (0,0) puts the target just set in the middle
                // of the screen.
                vtr.CenterPoint = new Point2d(0, 0);
                editor.SetCurrentView(vtr);
                
            }
        }
        /// <summary>
        /// When pMin and pMax are both the origin, drawing extents are used. Paper-space extents
        /// apply in a layout's paper viewport (CVPORT 1); model extents apply otherwise. A
        /// non-origin pCenter replaces the window with one of the current view's size centered
        /// there. dFactor scales the size; zero leaves it unchanged.
        /// </summary>
        public static void Zoom(Point3d pMin, Point3d pMax, Point3d pCenter, double dFactor, Document acDoc)
        {   
                Database db = acDoc.Database;
                int nCurVport = Convert.ToInt32(Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CVPORT"));
                if (db.TileMode == true)
                {
                    if (pMin.Equals(new Point3d()) == true && pMax.Equals(new Point3d()) == true)
                    {
                        pMin = db.Extmin;
                        pMax = db.Extmax;
                    }
                }
                else
                {
                    if (nCurVport == 1)
                    {

                        if (pMin.Equals(new Point3d()) == true && pMax.Equals(new Point3d()) == true)
                        {
                            pMin = db.Pextmin;
                            pMax = db.Pextmax;
                        }
                    }
                    else
                    {
                        if (pMin.Equals(new Point3d()) == true && pMax.Equals(new Point3d()) == true)
                        {
                            pMin = db.Extmin;
                            pMax = db.Extmax;
                        }
                    }
                }       
               
                using (ViewTableRecord vtr=acDoc.Editor.GetCurrentView())
                {
                    Extents3d eExtents;

                    Matrix3d matWCS2DCS;
                    // These three steps build the display-to-world transform, despite the
                    // variable's name: plane along the view direction, then moved to the target,
                    // then twisted. It is inverted later before use.
                    matWCS2DCS = Matrix3d.PlaneToWorld(vtr.ViewDirection);
                    matWCS2DCS = Matrix3d.Displacement(vtr.Target - Point3d.Origin) * matWCS2DCS;
                    matWCS2DCS = Matrix3d.Rotation(-vtr.ViewTwist, vtr.ViewDirection, vtr.Target) * matWCS2DCS;
                    if (pCenter.DistanceTo(Point3d.Origin) != 0.0d)
                    {
                        pMin = new Point3d(pCenter.X - (vtr.Width / 2.0), pCenter.Y - (vtr.Height / 2.0), 0.0);
                        pMax = new Point3d((vtr.Width / 2.0) + pCenter.X, (vtr.Height / 2.0) + pCenter.Y, 0.0);
                    }

                    // The temporary Line, never added to the database, is used for its Bounds.
                    // These order the two corners into a proper min/max box whichever way they
                    // were passed.
                    using (Line lnDiag = new Line(pMin, pMax))
                    {
                        eExtents = new Extents3d(lnDiag.Bounds.Value.MinPoint, lnDiag.Bounds.Value.MaxPoint);
                    }
                    double dViewRatio = (vtr.Width / vtr.Height);
                    // After inversion the matrix maps world coordinates into display coordinates,
                    // where the view's width, height and center are measured.
                    matWCS2DCS = matWCS2DCS.Inverse();
                    eExtents.TransformBy(matWCS2DCS);
                    double dWidth;
                    double dHeight;
                    Point2d pNewCentPt;
                    // In the center branch the current view size is kept. pCenter is converted to
                    // display coordinates only when dFactor is zero, and used as given otherwise.
                    if (pCenter.DistanceTo(Point3d.Origin) != 0.0d)
                    {
                        dWidth = vtr.Width;
                        dHeight = vtr.Height;

                        if (dFactor == 0.0d)
                        {
                            pCenter = pCenter.TransformBy(matWCS2DCS);

                        }
                        pNewCentPt = new Point2d(pCenter.X, pCenter.Y);
                    }
                    else
                    {
                        dWidth = eExtents.MaxPoint.X - eExtents.MinPoint.X;
                        dHeight = eExtents.MaxPoint.Y - eExtents.MinPoint.Y;
                        pNewCentPt = new Point2d(((eExtents.MaxPoint.X + eExtents.MinPoint.X) * (0.5)),
                            ((eExtents.MaxPoint.Y + eExtents.MinPoint.Y) * (0.5)));
                    }
                    // Raises the height to match the view's width-to-height ratio. Width 30,
                    // height 10 and ratio 2 give 30 > 20, so the height becomes 15.
                    if (dWidth > (dHeight * dViewRatio))
                        dHeight = dWidth / dViewRatio;
                    // A dFactor of 1.1 adds a 10% margin. With zero, the height and width stay as
                    // they were and only the center moves.
                    if (dFactor != 0.0d)
                    {
                        vtr.Height = dHeight * dFactor;
                        vtr.Width = dWidth * dFactor;
                    }
                    vtr.CenterPoint = pNewCentPt;

                    acDoc.Editor.SetCurrentView(vtr);
                }
            
        }
        /// <summary>
        /// Acts only while the hidden list is empty, so repeated calls do not hide elements again
        /// until that list is cleared. Each opened object gets an Erased handler, and each entity
        /// that was visible is hidden and recorded by its OldIdPtr. AutoCAD runtime exceptions on
        /// single objects are swallowed so the loop goes on.
        /// </summary>
        public static void HideAllModelElements(BlockTableRecord acBlkTblRec, Transaction acTrans)
        {   
            if (GluePinPointCommandHandler.hiddenModelElementsList.Count <= 0)
            {
                foreach (ObjectId acObjId in acBlkTblRec)
                {
                    try
                    {
                        DBObject obj = acTrans.GetObject(acObjId, OpenMode.ForWrite);
                        if (obj != null)
                        {
                            // Attached even to objects that are already invisible, so erasing any
                            // of them also clears the shared records.
                            obj.Erased += new ObjectErasedEventHandler(obj_Erased);
                            Entity ent = (Entity)obj;
                            if (ent != null && ent.IsWriteEnabled && ent.Visible)
                            {
                                ent.Visible = false;
                                GluePinPointCommandHandler.hiddenModelElementsList.Add(acObjId.OldIdPtr);
                            }
                        }
                    }
                    catch (Autodesk.AutoCAD.Runtime.Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself and then drops the erased object from every shared record, keyed by the
        /// same OldIdPtr used when the records were made. That stops later restore or recolor
        /// passes from reaching an object that no longer exists.
        /// </summary>
        static private void obj_Erased(object sender, ObjectErasedEventArgs e)
        {
            e.DBObject.Erased -= new ObjectErasedEventHandler(obj_Erased);
            IntPtr objectPointer = e.DBObject.ObjectId.OldIdPtr;
            if (GluePinPointCommandHandler.hiddenModelElementsList.Contains(objectPointer))
            {
                GluePinPointCommandHandler.hiddenModelElementsList.Remove(objectPointer);
            }
            if (GluePinPointCommandHandler.redClashedEntitiesBackupList.ContainsKey(objectPointer))
            {
                GluePinPointCommandHandler.redClashedEntitiesBackupList.Remove(objectPointer);
            }
            if (GluePinPointCommandHandler.greenClashedEntitiesBackupList.ContainsKey(objectPointer))
            {
                GluePinPointCommandHandler.greenClashedEntitiesBackupList.Remove(objectPointer);
            }
            // Key form is the database FingerprintGuid followed by the handle in uppercase
            // hexadecimal within square brackets.
            string fingerPrint = e.DBObject.Database.FingerprintGuid + "[" + e.DBObject.Id.Handle.Value.ToString("X") + "]";
            // For handle 255 the key ends in "[FF]", the same layout that GetHandleValue parses.
            if (PinPointHelper.PinpointReportClashesHash.ContainsKey(fingerPrint))
            {
                PinPointHelper.PinpointReportClashesHash.Remove(fingerPrint);
            }
        }

        /// <summary>
        /// Counts clash sides whose fingerprint is in the hash with a true value, so each clash
        /// adds 0, 1 or 2. The caller only tests the total against zero.
        /// </summary>
        static private int GetNumberOfExistingClashElementInTheLoadedModel(IEnumerable<Clash> clashes)
        {
            int existingClashCount = 0;
            foreach (Clash c in clashes)
            {
                string redfingerprint = c.RedFingerprint;
                if (PinPointHelper.PinpointReportClashesHash.ContainsKey(redfingerprint))
                {
                    if (PinPointHelper.PinpointReportClashesHash[redfingerprint].Value)
                    {
                        existingClashCount++;
                    }
                }
                string greenfingerprint = c.GreenFingerprint;
                if (PinPointHelper.PinpointReportClashesHash.ContainsKey(greenfingerprint))
                {
                    if (PinPointHelper.PinpointReportClashesHash[greenfingerprint].Value)
                    {
                        existingClashCount++;
                    }
                }
            }
            return existingClashCount;
        }

        /// <summary>
        /// Acts only on the pinpointed document and returns 0 for any other, or when no clash side
        /// is present. The order matters: hide everything, roll back earlier highlights, recolor
        /// the new pair, then zoom to the recolored entities and commit.
        /// </summary>
        public static int ShowClashes(IEnumerable<Clash> clashes)
        {
            int count = 0;
            var acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            //check same as pinpointed drawing to avoid interference in different loaded models in autocad.
            if (acDoc == GluePinPointCommandHandler.currentPinpointedDoc)
            {

                if (GetNumberOfExistingClashElementInTheLoadedModel(clashes) > 0)
                {
                    var acCurDb = acDoc.Database;
                    // Detached during these edits so that hiding and recoloring are not handled as
                    // user changes to the drawing.
                    acCurDb.ObjectModified -= new ObjectEventHandler(GluePinPointCommandHandler.acCurDb_ObjectModified);
                    List<DBObject> entitiesList = new List<DBObject>();
                    // The document lock is held around the whole transaction, and the transaction
                    // is committed before the lock is released.
                    using (DocumentLock DocLck = acDoc.LockDocument(DocumentLockMode.ProtectedAutoWrite, null, null, true))
                    {
                        using (Autodesk.AutoCAD.DatabaseServices.Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
                        {
                            BlockTable acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId, OpenMode.ForWrite) as BlockTable;
                            BlockTableRecord acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
                            // Hiding runs before the highlights, so only clash entities made
                            // visible again by HighlightClash stay on screen.
                            HideAllModelElements(acBlkTblRec, acTrans);
                            GluePinPointCommandHandler.RollBackPreviousClashedElementsOriginalColorAndHide(acTrans);
                            
                            foreach (Clash c in clashes)
                            {
                                string redFingerprint = c.RedFingerprint;
                                string greenFingerprint = c.GreenFingerprint;

                                HighlightClash(redFingerprint, acCurDb, acTrans, entitiesList, Color.FromRgb(255, 0, 0), GluePinPointCommandHandler.redClashedEntitiesBackupList);
                                HighlightClash(greenFingerprint, acCurDb, acTrans, entitiesList, Color.FromRgb(0, 255, 0), GluePinPointCommandHandler.greenClashedEntitiesBackupList);

                            }
                            count++;
                            DocumentHelper.SwitchToModelSpace();
                            // entitiesList holds the entities of both colors, so the zoom frames
                            // every highlighted side together.
                            Extents3d visibleClashExtents = GetExtentsForObjects(entitiesList);
                            DocumentHelper.ZoomToBoundingBox(acDoc.Editor, visibleClashExtents.MinPoint, visibleClashExtents.MaxPoint);
                            
                            // Without Commit, disposing the transaction would abort the hiding,
                            // recoloring and view changes.
                            acTrans.Commit();
                        }
                    }
                    // From now on the first edit of the drawing restores the whole model.
                    acCurDb.ObjectModified += new ObjectEventHandler(GluePinPointCommandHandler.acCurDb_ObjectModified);
                }
                else
                {
                    return 0;
                }
                return count;
            }
            return 0;
            
        }
        /// <summary>
        /// Finds the object from the bracketed handle and does not compare the GUID prefix with the
        /// database. It opens the object with erased objects excluded and locked layers forced
        /// open, so entities on locked layers can still be recolored.
        /// </summary>
        static private void HighlightClash(string Fingerprint, Database acCurDb, Transaction acTrans,
                                List<DBObject> entitiesList, Color color, Dictionary<IntPtr, Color> backuplist)
        {
            if (PinPointHelper.PinpointReportClashesHash.ContainsKey(Fingerprint))
            {
                if (PinPointHelper.PinpointReportClashesHash[Fingerprint].Value)
                {
                    long acHandle = Convert.ToInt64(DocumentHelper.GetHandleValue(Fingerprint), 16);
                    Handle objHandle = new Handle(acHandle);
                    ObjectId objectId = acCurDb.GetObjectId(false, objHandle, 0); 
                    DBObject dbOject = acTrans.GetObject(objectId, OpenMode.ForWrite, false, true);
                    if (dbOject != null)
                    {
                        Entity ent = (Entity)(dbOject);
                        if (ent != null && ent.IsWriteEnabled)
                        {
                            entitiesList.Add(dbOject);
                            // The original color is saved only the first time an entity is
                            // highlighted. If an entity already saved in the red list later comes
                            // up as green, it turns green but keeps its first saved color for
                            // rollback.
                            if (!GluePinPointCommandHandler.redClashedEntitiesBackupList.ContainsKey(objectId.OldIdPtr)
                                && !GluePinPointCommandHandler.greenClashedEntitiesBackupList.ContainsKey(objectId.OldIdPtr))
                            {
                                backuplist.Add(objectId.OldIdPtr, ent.Color);
                            }
                            // Proxy entities are still added to the zoom list and color backup,
                            // but their visibility and color are not changed.
                            if (ent.GetType() != typeof(ProxyEntity))
                            {
                                ent.Visible = true;
                                ent.Color = color;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text between the first '[' and the first ']': "{...}[1A2]" gives "1A2".
        /// Without brackets, Substring throws; in ExistInModel the catch turns that into false.
        /// </summary>
        static private string GetHandleValue(string fingerprint)
        {
            fingerprint.Substring(38, fingerprint.Length - 38);
            
            int startIndex = fingerprint.IndexOf('[');
            int endIndex = fingerprint.IndexOf(']');
            return fingerprint.Substring(startIndex + 1, endIndex - startIndex - 1);
           
        }
    }
}
