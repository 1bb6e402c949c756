/*
 * Wraps a single response string and has no setup method.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
  [Serializable]
	public class model_attachment_response_v1
	{
    public string response { get; set; }
	}
}
