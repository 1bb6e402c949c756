// Stand-in for CAD host A's managed API (not the host itself): the runtime types the add-in 010 uses
// (extension entry point, command registration, the host's exception). The host program that loads
// add-ins and runs their commands is played by examples/AutoCADHost.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Entry point of an add-in: the host calls Initialize after loading it, Terminate at the end.</summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
        /// <summary>The objects selected before the command (pick-first set) answer its first selection prompt.</summary>
        UsePickSet = 1,
        /// <summary>The host refuses the command while paper space is current (TILEMODE 0).</summary>
        NoPaperSpace = 2
    }

    /// <summary>Marks a method as a host command; the host dispatches by the global name, ignoring case.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
            : this(globalName, CommandFlags.Modal)
        {
        }

        public CommandMethodAttribute(string globalName, CommandFlags flags)
        {
            GlobalName = globalName;
            Flags = flags;
        }

        public string GlobalName { get; private set; }

        public CommandFlags Flags { get; private set; }
    }

    /// <summary>Error raised by the host's API; the message is the host's error status name.</summary>
    public class Exception : System.Exception
    {
        internal Exception(string errorStatus)
            : base(errorStatus)
        {
        }
    }
}
