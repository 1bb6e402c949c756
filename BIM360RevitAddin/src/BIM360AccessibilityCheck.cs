/*
 * Lets Revit enable the add-in's commands only while a project is open: with no active UI
 * document, or when the active document is a family, IsCommandAvailable returns false.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BIM360RevitAddin
{
    public class BIM360AccessibilityCheck : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet cats)
        {            
            if (null != applicationData.ActiveUIDocument)
            {
                if (applicationData.ActiveUIDocument.Document.IsFamilyDocument)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
