/*
 * Pairs the updated project's info with one result per updated field.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_update_response_v1
    {
        public project_update_response_v1() { }

        // fields
        public project_info_response_v1 project_info { get; set; }
        public List<project_update_result> results { get; set; }
    }

    [Serializable]
    public class project_update_result
    {
        /// <summary>
        /// Starts each string as empty rather than null.
        /// </summary>
        public project_update_result()
        {
            field = "";
            result = "";
            error_msg = "";
        }

        /// <summary>
        /// Copies the three arguments as given, with no checks, so null arguments are stored as
        /// null.
        /// </summary>
        public project_update_result(string aField, string aResult, string eMsg)
        {
            field = aField;
            result = aResult;
            error_msg = eMsg;
        }

        // fields
        public string field { get; set; }
        public string result { get; set; }
        public string error_msg { get; set; }
    }
}
