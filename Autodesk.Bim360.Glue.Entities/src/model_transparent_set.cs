/*
 * Pair of object collections, one for transparent and one for isolated objects, each holding
 * view_model_path_id entries.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_transparent_set
    {
        public void setupDoc()
        {
            // setupDoc replaces the constructor's empty collections with new ones.
            transparent_objects = new Collection<view_model_path_id>();
            isolated_objects = new Collection<view_model_path_id>();
            // One filled element is added twice to each collection, so all four entries refer to
            // the same object, and an edit through one shows in all.
            view_model_path_id element = new view_model_path_id();
            element.setupDoc(); 
            transparent_objects.Add(element);
            transparent_objects.Add(element);
            isolated_objects.Add(element);
            isolated_objects.Add(element);
        }
        public Collection<view_model_path_id> transparent_objects { get; set; }
        public Collection<view_model_path_id> isolated_objects { get; set; }
        
        /// <summary>
        /// Both collections start empty, so neither is null before setupDoc.
        /// </summary>
        public model_transparent_set()
        {
            transparent_objects = new Collection<view_model_path_id>();
            isolated_objects = new Collection<view_model_path_id>();
        }
    }
}
