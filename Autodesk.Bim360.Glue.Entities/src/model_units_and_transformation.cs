/*
 * Model instance with units and a transform. Both the constructor and setupDoc tag it as
 * ModelInstance version 1.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    
    [Serializable]
    public class model_units_and_transformation
    {
        public void setupDoc()
        {
            Type = "ModelInstance";
            Version = 1;
            Media = "The Glue Model ID";
            Units = "The Units ";
            // setupDoc replaces the constructor's Transform with a new one. That transform's
            // setupDoc sets its Type and Version and keeps the zeroed arrays from its constructor.
            Transform = new model_transformation_info();
            Transform.setupDoc();
        }
        
        public model_units_and_transformation()
        {
            Type = "ModelInstance";
            Version = 1;
            // Media and Units start as empty strings rather than null.
            Media = "";
            Units = "";
            Transform = new model_transformation_info();
            
        }
        public string Type { get; set; }
        public Int32 Version { get; set; }
        public string Media { get; set; }
        public string Units { get; set; }
        public model_transformation_info Transform { get; set; }
    }
}
