using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Health of the service.
    /// </summary>
    [Serializable]
    public class system_health_response_v1
    {
    }
}
