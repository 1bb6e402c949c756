/*
 * Lists equipment sets together with their count and ingestion state. There are two static
 * setupDoc overloads: the response overload fills one equipment set through the other overload and
 * then adds it three times.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_equipment_set_response
	{
    /// <summary>
    /// The call inside resolves by argument type to the model_equipment_set overload, not back to
    /// this one. Because one instance is added three times, count comes out as 3 and all three
    /// entries share that object.
    /// </summary>
    public static void setupDoc(model_equipment_set_response modelEquipmentSetResponse)
    {
      modelEquipmentSetResponse.equipment_sets = new List<model_equipment_set>();
      var lModelEquipmentSet = new model_equipment_set();
      setupDoc(lModelEquipmentSet);
      modelEquipmentSetResponse.equipment_sets.Add(lModelEquipmentSet);
      modelEquipmentSetResponse.equipment_sets.Add(lModelEquipmentSet);
      modelEquipmentSetResponse.equipment_sets.Add(lModelEquipmentSet);
      modelEquipmentSetResponse.count = modelEquipmentSetResponse.equipment_sets.Count;
      modelEquipmentSetResponse.dod_ingested = 1;
      modelEquipmentSetResponse.dod_status = "The DOD status for this particular version of the model";
    }
    public static void setupDoc(model_equipment_set modelEquipmentSet)
    {
      modelEquipmentSet.name = "Door";
      modelEquipmentSet.id = "urn:jalranix.dod:dc.entity:/Models/0da0cb38-7129-46d1-9fe4-e7797a40a3cb/Tables/selectionssets/glass";
      modelEquipmentSet.source = "glue or dod";
      // This is the only value taken from the clock, so each call produces a different sample
      // here.
      DateTime lUTime = DateTime.UtcNow;
      modelEquipmentSet.update_time = lUTime.ToString("");
    }
    /// <summary>
    /// Sets dod_ingested to 0; setupDoc later changes it to 1.
    /// </summary>
    public model_equipment_set_response()
    {
      dod_ingested = 0;
    }
    public List<model_equipment_set> equipment_sets { get; set; }
    public int count { get; set; }
    public int dod_ingested { get; set; }
    public string dod_status { get; set; }
	}
}
