/*
 * A mutable name–value pair; the two-argument constructor and Create both set Name and Value,
 * while the parameterless constructor leaves them null.
 */
namespace Autodesk.Bim360.Glue.Rest.Client
{
    public class Parameter
    {
        public Parameter()
        {
        }

        public Parameter(string name, string value)
        {
            Value = value;
            Name = name;
        }
        public string Name { get; set; }
        public string Value { get; set; }
        public static Parameter Create(string name, string value)
        {
            return new Parameter(name, value);
        }
    }
}
