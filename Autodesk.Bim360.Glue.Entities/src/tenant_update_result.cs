using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Outcome of updating one field of a tenant.
    /// </summary>
    [Serializable]
    public class tenant_update_result
    {
        public tenant_update_result(string field, string result, string message)
        {
            this.field = field;
            this.result = result;
            this.message = message;
        }

        public string field { get; set; }
        public string result { get; set; }
        public string message { get; set; }
    }
}
