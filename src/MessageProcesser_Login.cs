/*
 * Holds the login server address in a singleton; Connect puts a new Login socket in the manager
 * and starts connecting it without waiting.
 */
using MMOGameNetwork;

public class MessageProcesser_Login
{
    public static MessageProcesser_Login Instance = new MessageProcesser_Login();
    // The login server.
    public string host;
    public int port;

    public void Connect()
    {
        MMOGameSocketManager.Instance.Login = new MMOGameSocket();
        MMOGameSocketManager.Instance.Login.Connect(host, port);
    }
}
