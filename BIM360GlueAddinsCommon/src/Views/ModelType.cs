/*
 * Tells a merged model apart from a single model.
 */
namespace BIM360GlueAddinsCommon.Views
{
    public enum ModelType
    {
        MergedModel, Model
    }
}
