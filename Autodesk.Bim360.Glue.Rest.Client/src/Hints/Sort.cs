/*
 * A sort key made of a property name and a direction, both fixed at construction because the
 * setters are private.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Hints
{
    public enum SortDirection
    {
        Ascending,
        Descending
    }

    public class Sort
    {
        public Sort(string property, SortDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public string Property { get; private set; }
        public SortDirection Direction { get; private set; }
    }
}
