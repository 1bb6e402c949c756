// Stand-in for CAD host B's API (not the host itself): the host's exception types. As in the host, its
// ApplicationException derives from System.Exception, not from SystemException.
using System;

namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : Exception
    {
        public ApplicationException(string message) : base(message) { }
    }

    public class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException(string message) : base(message) { }
    }

    public class ArgumentException : ApplicationException
    {
        public ArgumentException(string message) : base(message) { }
    }

    /// <summary>Thrown when a document is changed while no transaction is open on it.</summary>
    public class ModificationOutsideTransactionException : InvalidOperationException
    {
        public ModificationOutsideTransactionException(string message) : base(message) { }
    }

    /// <summary>Thrown when an optional part of the host (such as an exporter) is not installed.</summary>
    public class OptionalFunctionalityNotAvailableException : InvalidOperationException
    {
        public OptionalFunctionalityNotAvailableException(string message) : base(message) { }
    }
}
