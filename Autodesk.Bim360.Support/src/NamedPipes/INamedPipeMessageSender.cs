using System;

namespace Autodesk.Bim360.Support.NamedPipes
{
    /// <summary>
    /// Sends one text message to a named pipe.
    /// </summary>
    public interface INamedPipeMessageSender
    {
        bool Send(string pipeName, string message, TimeSpan sendTimeout);
    }
}
