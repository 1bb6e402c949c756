/*
 * The comparison a filter applies: equality, inequality, or containment.
 */
using Autodesk.Bim360.Glue.Entities;

namespace Autodesk.Bim360.Glue.Rest.Client.Hints
{
    public enum FilterCondition
    {
        Equals,
        NotEquals,
        Contains   
    }
}
