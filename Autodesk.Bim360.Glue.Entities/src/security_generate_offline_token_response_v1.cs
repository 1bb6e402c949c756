using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Offline token with the signed hash used to verify it.
    /// </summary>
    [Serializable]
    public class security_generate_offline_token_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public security_generate_offline_token_response_v1() { }

        public void setupDoc()
        {
            offline_token = "The generated offline token";
            // The hash must stay with its token for verification.
            token_hash = "The signed hash to veriry the token";
        }

        // fields
        public string offline_token { get; set; }
        public string token_hash { get; set; }
    }
}
