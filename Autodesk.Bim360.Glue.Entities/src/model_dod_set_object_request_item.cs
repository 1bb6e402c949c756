using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
  // Technically, this is not a model entity, as this object is not used as the Request/Response for any of the glue calls
  // but only used inside of those calls

  [Serializable]
	public class model_dod_set_object_request_item
	{
    public void setupDoc()
    {
      
      glue_rn = "The ABus Resource Name for the Glue Model";
      path_ids = new List<string> {"Path ID 1", "Path ID 2", "Path ID 3"};     
    }
    /// <summary>
    /// glue_rn starts empty, not null. path_ids stays null until setupDoc or the caller assigns a
    /// list.
    /// </summary>
    public model_dod_set_object_request_item()
    {
      glue_rn = "";
    }
    public string glue_rn { get; set; }
    public List<string> path_ids { get; set; }
  }
}
