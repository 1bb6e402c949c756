/*
 * Wraps one public action_info field; setupDoc creates it and fills it with sample text.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class action_info_response_v1
    {
        public action_info info;

        public void setupDoc()
{ 

    this.info = new action_info();
    this.info.setupDoc();
}
}
}
