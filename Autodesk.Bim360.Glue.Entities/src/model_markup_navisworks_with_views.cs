/*
 * Navisworks markup carrying its own view details. OnSetupDoc fills markup_data with sample text
 * and attaches a fresh model_view_info_navisworks that its own setupDoc fills.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    using System;

    [Serializable]        
    public class model_markup_navisworks_with_views : model_markup_base
    {
        override protected void OnSetupDoc()
        {
            markup_data = "A Base64 encoded string that consists of a GZip compressed stream of Navisworks RedlineCollection data for the markup";
            view_info = new model_view_info_navisworks();
            view_info.setupDoc();
        }

        /// <summary>
        /// With no constructor, view_info and markup_data stay null until OnSetupDoc runs.
        /// </summary>
        public model_view_info_navisworks view_info { get; set; }
        public String markup_data { get; set; }        
    }
}
