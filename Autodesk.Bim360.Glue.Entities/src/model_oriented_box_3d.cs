/*
 * Oriented 3D box tagged with a Type string and a Version number, with Box data and a Rotation
 * array.
 */
using System;
using System.Collections.ObjectModel;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_oriented_box_3d
    {
        public void setupDoc()
        {
            Rotation = new double[3];
            Box = new Collection<double[]>();
            // Box receives the same three-element Rotation array twice, so all three references
            // share one array of zeros.
            Box.Add(Rotation);
            Box.Add(Rotation);
        }

        /// <summary>
        /// Only Type and Version are set here; Box and Rotation stay null until assigned.
        /// </summary>
        public model_oriented_box_3d()
        {
            Type = "OrientedBox3D";
            Version = 1;
        }
        public String Type { get; set; }
        public Int32 Version { get; set; }
        public Collection<double[]> Box { get; set; }
        public double[] Rotation { get; set; }
    }
}
