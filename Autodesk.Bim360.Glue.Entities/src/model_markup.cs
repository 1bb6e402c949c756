/*
 * Concrete markup type that adds only an empty public constructor to model_markup_base.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    using System;


    [Serializable]    
    public class model_markup : model_markup_base
    {
        public model_markup()
        {            
        }
    }  
}
