/*
 * Holds one chunk of an attachment with the same members and setupDoc as model_chunk_part; the
 * length of 1 set in setupDoc is a fixed sample value.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_attachment_chunk_part 
	{
    public void setupDoc()
    {
      file_name = "The name of the chunk file";
      length = 1;
      created_date = "The date the chunk was created";
      md5_checksum = "MD5 Checksum for the chunk";      
    }
		
		public string file_name { get; set; }
		public long length { get; set; }
		public string created_date { get; set; }
		public string md5_checksum { get; set; }
	}
}
