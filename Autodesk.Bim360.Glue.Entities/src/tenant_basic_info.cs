using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Basic info of the tenant (company) that was updated.
    /// </summary>
    [Serializable]
    public class tenant_basic_info
    {
        public void setupDoc()
        {
        }
    }
}
