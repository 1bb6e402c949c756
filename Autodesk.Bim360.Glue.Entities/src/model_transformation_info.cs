/*
 * 3D transform built from three-element Scale, Rotation and Translation arrays, tagged with a Type
 * string and a Version.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    
    [Serializable]
    public class model_transformation_info
    {
      public void setupDoc()
        {
            Type = "Transform3D";
            Version = 1;
        }

        /// <summary>
        /// The arrays start as zeros, but Type and Version are set only in setupDoc, so a fresh
        /// instance has a null Type and a Version of 0.
        /// </summary>
        public model_transformation_info()
        {
            Scale = new double[3];
            Rotation = new double[3];
            Translation = new double[3];
            
        }
        public String Type { get; set; }
        public Int32 Version { get; set; }
        public double[] Scale { get; set; }
        public double[] Rotation { get; set; }
        public double[] Translation { get; set; }
    }    
}
