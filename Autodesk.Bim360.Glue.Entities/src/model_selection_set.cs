/*
 * Set of selected model objects, kept as view_model_path_id entries.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_selection_set
    {
        public void setupDoc()
        {
            // setupDoc swaps the constructor's empty collection for a new one holding one filled
            // element added twice, so both entries are the same object.
            selected_objects = new Collection<view_model_path_id>();                              
            view_model_path_id element = new view_model_path_id();            
            element.setupDoc();
            selected_objects.Add(element);
            selected_objects.Add(element);            
        }
        public Collection<view_model_path_id> selected_objects { get; set; }

        /// <summary>
        /// Starts with an empty collection, so selected_objects is non-null before setupDoc.
        /// </summary>
        public model_selection_set()
        {
            selected_objects = new Collection<view_model_path_id>();
        }
    }
}
