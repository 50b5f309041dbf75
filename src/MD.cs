/*
 * Sends a command over a new IPv4 TCP connection and returns the reply as text: it sends "m",
 * pauses a second, sends the command, reads one reply and disconnects.
 */
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Net;

namespace MDDLL
{
    public static class MD
    {
        public static string ReadWrite(string IP, int port, string Command)
        {
            using Socket _dataSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            _dataSocket.Connect(IPAddress.Parse(IP), port);

            byte[] buff = Encoding.ASCII.GetBytes("m");

            _dataSocket.Send(buff);

            // Blocks the calling thread for one second between the two sends.
            Thread.Sleep(1000);

            buff = Encoding.ASCII.GetBytes(Command);
            _dataSocket.Send(buff);

            byte[] buffer = new byte[1024];

            // Only one Receive is made, reading at most 1024 bytes; zero bytes yields an empty
            // string.
            int length = _dataSocket.Receive(buffer);

            char[] chars = new char[length];

            Encoding utf8 = Encoding.UTF8;
            int count = utf8.GetDecoder().GetChars(buffer, 0, length, chars, 0);

            string returnString = new string(chars, 0, count);

            _dataSocket.Disconnect(false);

            return returnString;

        }
    }
}
