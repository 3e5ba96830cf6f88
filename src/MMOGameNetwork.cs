/*
 * One TcpClient per socket, with the login, matchmaking and gameplay sockets held in a shared
 * static manager; Connect starts ConnectAsync without waiting, so IsConnected stays false until
 * the connection completes and callers poll it.
 */
using System.Net.Sockets;

namespace MMOGameNetwork
{
    public class MMOGameSocketManager
    {
        public static MMOGameSocketManager Instance = new MMOGameSocketManager();
        public MMOGameSocket Login, MatchMaking, GamePlay;
    }

    public class MMOGameSocket
    {
        TcpClient client = new TcpClient();

        // Does not hold up the frame.
        public void Connect(string host, int port)
        {
            client.ConnectAsync(host, port);
        }

        public bool IsConnected()
        {
            return client.Connected;
        }

        public void CloseNetwork(bool active)
        {
            client.Close();
        }
    }
}
