using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// View details of a view node.
    /// </summary>
    [Serializable]
    public class model_view_info
    {
        public void setupDoc()
        {
        }
    }
}
