using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Placeholder only for documentation. The actual call returns the image bytes, not this
    /// record.
    /// </summary>
    [Serializable]
    public class project_thumbnail_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_thumbnail_response_v1() { }

        public void setupDoc()
        {
            // The explanation is put in the one field so it shows in the generated documentation.
            response = "The response for this call will be the image file contents for the project thumbnail requested. JSON/XML will NOT be returned by this call.";
        }

        // fields
        public string response { get; set; }
    }
}
