/*
 * Holds one response string; the text in setupDoc states that the real call returns the model's
 * binary file contents instead of JSON or XML.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_download_response_v1
	{
	 
    public void setupDoc()
    {
      response = "The response for this call will be the binary file contents for the Model requested. JSON/XML will NOT be returned by this call.";      
    }
    public string response { get; set; }
	}
}
