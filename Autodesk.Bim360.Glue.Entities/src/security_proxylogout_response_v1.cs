using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Proxy logout result.
    /// </summary>
    [Serializable]
    public class security_proxylogout_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_proxylogout_response_v1() { }

        public void setupDoc()
        {
            // The age is in minutes, held as a string.
            auth_token_age = "number of minutes since login";
        }

        // fields
        public string auth_token_age { get; set; }
    }
}
