using System;

namespace Autodesk.Bim360.Support.Enum
{
    /// <summary>
    /// The text used in place of an enum member's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            StringValue = value;
        }

        public string StringValue { get; private set; }
    }

    /// <summary>
    /// Enum helpers that honour StringValueAttribute.
    /// </summary>
    public static class Enum<T> where T : struct
    {
        /// <summary>
        /// The member's StringValue text, or its name when it has none.
        /// </summary>
        public static string ToString(T value)
        {
            string name = System.Enum.GetName(typeof(T), value);
            if (name == null)
            {
                return value.ToString();
            }

            var attribute = (StringValueAttribute)Attribute.GetCustomAttribute(typeof(T).GetField(name), typeof(StringValueAttribute));
            return attribute != null ? attribute.StringValue : name;
        }
    }
}
