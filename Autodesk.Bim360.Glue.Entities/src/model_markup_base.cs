using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Base of the markup entities; setupDoc lets each subclass add its sample values.
    /// </summary>
    [Serializable]
    public class model_markup_base
    {
        public void setupDoc()
        {
            OnSetupDoc();
        }

        protected virtual void OnSetupDoc()
        {
        }
    }
}
