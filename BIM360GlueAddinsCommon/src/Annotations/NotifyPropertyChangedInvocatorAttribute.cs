using System;

namespace BIM360GlueAddinsCommon.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged, for code analysis tools.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
