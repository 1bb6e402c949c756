using System;

namespace Autodesk.Bim360.Http.Oxygen
{
    public class OxygenAuthenticationException : Exception
    {
        public OxygenAuthenticationException(string message)
            : base(message)
        {
        }
    }
}
