namespace Autodesk.Bim360.Support.Services {
    /// <summary>
    /// A service that can also be run from a console: Begin starts it, End stops it.
    /// </summary>
    public interface IServiceOnConsole {
        void Begin();
        void End();
    }

    /// <summary>
    /// A console-run service that can also be paused and continued.
    /// </summary>
    public interface IPausableServiceOnConsole : IServiceOnConsole {
        void Pause();
        void Continue();
    }
}
