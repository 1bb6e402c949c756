/*
 * Navisworks markup that adds an encoded markup_data string to model_markup_base. The string
 * starts empty, and the OnSetupDoc override replaces it with descriptive text.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    using System;

    [Serializable]    
    public class model_markup_navisworks : model_markup_base
    {
        public model_markup_navisworks()
        {
            // Starting from an empty string keeps markup_data non-null on a fresh instance.
            markup_data = "";
        }
       
        public String markup_data { get; set; }

        override protected void OnSetupDoc()
        {
            markup_data = "A Base64 encoded string that consists of a GZip compressed stream of Navisworks RedlineCollection data for the markup";            
        }

    }
}
