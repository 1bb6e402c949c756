using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// View details of a Navisworks view node.
    /// </summary>
    [Serializable]
    public class model_view_info_navisworks
    {
        public void setupDoc()
        {
        }
    }
}
