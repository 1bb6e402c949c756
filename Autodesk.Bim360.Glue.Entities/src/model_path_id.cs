/*
 * Pairs a file ID with a path ID. Values come from the setupDoc sample text or the two-argument
 * constructor; the empty constructor leaves both null.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]    
    public class model_path_id
    {
        public void setupDoc()
        {
            file_id= "The File ID";
            path_id= "The path identifier";
        }

        public model_path_id()
        {
        }

        /// <summary>
        /// Arguments are stored as given, with no null or format check.
        /// </summary>
        public model_path_id(string file_id, string path_id)
        {
            this.file_id = file_id;
            this.path_id = path_id;
        }

        public String file_id { get; set; }
        public String path_id { get; set; }
    }
}
