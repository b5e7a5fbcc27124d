using NetWorkUnit;

namespace Lua
{
    /// <summary>
    /// The network calls that Lua makes through its binding: the main channel's connect, to the
    /// address Lua reads from its config, and close.
    /// </summary>
    public static class NetworkHelper
    {
        public static void Connect(string host, int port,
                                   NetworkManagerBase.OnSocketCommunicateDelegate onConnected,
                                   NetworkManagerBase.OnSocketErrorEventDelegate onError,
                                   NetworkManagerBase.OnSocketTimeoutDelegate onTimeout)
        {
            NetworkManager.Instance.MainService.Connect(host, port, onConnected, onError, onTimeout);
        }

        public static void Close()
        {
            NetworkManager.Instance.MainService.Close();
        }
    }
}
