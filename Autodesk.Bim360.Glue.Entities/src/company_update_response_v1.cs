/*
 * Pairs a tenant_basic_info with a list of tenant_update_result. setupDoc fills the info through
 * its own setupDoc and adds one result whose three constructor arguments are descriptive sample
 * text.
 */
using System;
using System.Collections.Generic;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class company_update_response_v1
    {


        public void setupDoc()
    {
        this.info = new tenant_basic_info();
        this.info.setupDoc();

        tenant_update_result r = new tenant_update_result("The field being updated: (i.e. company)", "SUCCESS or FAILURE", "Any error message if appropriate"); 

        this.results = new List<tenant_update_result>();
        this.results.Add(r);


    }

        public tenant_basic_info info { get; set; }
        public List<tenant_update_result> results { get; set; }
    }
}
