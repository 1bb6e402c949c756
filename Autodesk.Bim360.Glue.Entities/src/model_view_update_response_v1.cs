/*
 * View update response: the view's basic info plus one result per updated field.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Autodesk.Bim360.Glue.Entities
{    
    [Serializable]
    public class model_view_update_response_v1
    {
        public void setupDoc()
        {
            view_basic_info = new model_view_basic_info();
            view_basic_info.setupDoc();
            // The three constructor arguments are sample texts naming the updated field, the
            // SUCCESS or FAILURE outcome and an error message.
            view_update_result result = new view_update_result("The field being updated: (i.e. company)","SUCCESS or FAILURE","Any error message if appropriate");
            // results holds a single sample entry.
            results = new List<view_update_result>();
            results.Add(result);
        }

        public model_view_basic_info view_basic_info { get; set; }
        public List<view_update_result> results { get; set; }
    }   
}
