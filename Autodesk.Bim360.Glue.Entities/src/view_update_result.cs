/*
 * Serializable record of an update outcome per field: field name, result and error message, set by
 * either constructor or directly.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities {
    [Serializable]
    public class view_update_result {

        /// <summary>
        /// Starts all three properties as empty strings, so none is null.
        /// </summary>
        public view_update_result() {
            
            this.field = "";
            this.result = "";
            this.error_msg = "";
        }

        public view_update_result(string aField, string aResult, string eMsg) {

            this.field = aField;
            this.result = aResult;
            this.error_msg = eMsg;
        }

        public string field {get;set;}
        public string result { get; set; }
        public string error_msg { get; set; }
    }
}
