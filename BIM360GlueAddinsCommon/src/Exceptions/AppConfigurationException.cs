/*
 * Defines an exception for application configuration errors, whose constructors pass an optional
 * message and inner exception to Exception.
 */
using System;
namespace BIM360GlueAddinsCommon.Exceptions
{
    public class AppConfigurationException : Exception
    {
        public AppConfigurationException()
        {

        }

        public AppConfigurationException(string msg)
            : base(msg)
        {

        }

        public AppConfigurationException(string msg, Exception inner)
            : base(msg, inner)
        {

        }

    }
}
