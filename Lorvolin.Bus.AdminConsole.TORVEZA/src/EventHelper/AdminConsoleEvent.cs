using System;

namespace Lorvolin.Bus.AdminConsole.EventHelper
{
    /// <summary>
    /// Events the screens raise for the main window, by ID (for example 1107: the receive port is
    /// in use, show SingletonHelper.Instance.ServiceStartErrorMsg).
    /// </summary>
    public static class AdminConsoleEvent
    {
        public static event Action<int> Raised;

        public static void Raise(int eventId)
        {
            Raised?.Invoke(eventId);
        }
    }
}
