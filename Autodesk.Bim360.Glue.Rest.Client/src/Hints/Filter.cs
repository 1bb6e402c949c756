namespace Autodesk.Bim360.Glue.Rest.Client.Hints
{
    /// <summary>
    /// Immutable: all values are set only in the constructor. Property and Value are plain strings
    /// compared on the server using Condition; nothing is checked here.
    /// </summary>
    public class Filter
    {
        public Filter(string property, FilterCondition condition, string value)
        {
            Property = property;
            Condition = condition;
            Value = value;
        }

        /// <summary>
        /// The expected property to use for comparison in the server
        /// </summary>
        public string Property { get; private set; }

        /// <summary>
        /// The comparison function to use
        /// </summary>
        public FilterCondition Condition { get; private set; }
        
        /// <summary>
        /// The value to compare the property to
        /// </summary>
        public string Value { get; private set; }
    }
}
