/*
 * Groups a model's animations with the project, model and version they belong to; its members are
 * public fields, not properties.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_animation_response_v1
	{
		public string project_id;
		public string model_id;
    public string model_version_id;
    public string model_name;
    public model_animation[] model_animations;
	}
}
