/*
 * Pairs a model ID with the collection of its attachments; neither property is initialized, so
 * both start as null.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_attachments_response_v1
	{
    public string model_id 
    { 
       get;
       set;
    }

    public Collection<model_attachment> model_attachments
    {
       get;
       set;
    }
	}
}
