/*
 * A serializable result with status and creation_date strings; setupDoc fills both with
 * descriptive text instead of real values.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class action_add_response_v1
    {
        public void setupDoc()
        {
            status = "The status (SUCCESS or FAIL) for adding the action";
            creation_date = "The creation date/time for the error";
        }

        public string status { get; set; }

        public string creation_date { get; set; }

    }
}
