/*
 * A serializable color entry pairing a view_model_path_id with red, green and blue doubles. The
 * constructor makes a fresh path id and zeroes the channels, and setupDoc swaps in another path id
 * filled by its own setupDoc.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class color_object
    {

        public void setupDoc()
{
    this.model_path_id = new view_model_path_id();
    this.model_path_id.setupDoc();

    this.red = 0;
    this.green = 0;
    this.blue = 0;

}

        public view_model_path_id model_path_id { get; set; }
        public double red { get; set; }
        public double green { get; set; }
        public double blue { get; set; }


        public color_object()
        {
            this.model_path_id = new view_model_path_id();
            this.red = 0;
            this.green = 0;
            this.blue = 0;
        }


    }
}
