// Stand-in for the device that MD.ReadWrite talks to: it sends each command back.
using System.Net;
using System.Net.Sockets;

namespace MDDLL
{
    public static class Device
    {
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();

            while (true)
            {
                Socket socket = listener.AcceptSocket();
                byte[] buffer = new byte[1024];

                socket.Receive(buffer, 1, SocketFlags.None);

                int length = socket.Receive(buffer);
                socket.Send(buffer, length, SocketFlags.None);

                socket.Close();
            }
        }
    }
}
