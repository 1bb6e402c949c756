/*
 * Metadata for one uploaded chunk; setupDoc fills the name, date and checksum with descriptive
 * text.
 */
using System; 

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_point_chunk_part
    {
        public void setupDoc()
        {
            file_name = "The name of the chunk file";
            length = 1;
            created_date = "The date the chunk was created";
            md5_checksum="MD5 Checksum for the chunk";
        }
        public String file_name { get; set; }
        /// <summary>
        /// length is an Int64, so chunk sizes beyond the Int32 range fit; the sample uses 1.
        /// </summary>
        public Int64 length { get; set; }
        public String created_date { get; set; }
        public String md5_checksum { get; set; }        
    }  
}
