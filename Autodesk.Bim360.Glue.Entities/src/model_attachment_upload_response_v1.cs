/*
 * Reports the state of an attachment upload: its version, time, completion flag, total size,
 * whole-file checksum and chunk parts.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_attachment_upload_response_v1
	{
	 
    /// <summary>
    /// Builds a one-element chunk array and also calls setupDoc on that element, so the sample
    /// contains one nested, described chunk.
    /// </summary>
    public void setupDoc()
    {
      attachment_version_id = "Identifier of a specific version the attachment";
      upload_time = "The time for the chunk upload in GMT/UTC";
      md5_checksum = "MD5 Checksum for the entire file";
      upload_complete = 1;
      upload_total_size = 1;
      attachment_chunk_parts = new model_attachment_chunk_part[1];
      attachment_chunk_parts[0] = new model_attachment_chunk_part();
      attachment_chunk_parts[0].setupDoc();
    }
		public string attachment_version_id { get; set; }
		public string upload_time { get; set; }
    /// <summary>
    /// Stored as an int rather than a bool; setupDoc sets it to 1.
    /// </summary>
    public int upload_complete { get; set; }
    public long upload_total_size { get; set; }
    public string md5_checksum { get; set; }
    public model_attachment_chunk_part[] attachment_chunk_parts { get; set; }
	}
}
