using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TALSATO.RCClasses
{
    /// <summary>
    /// Helpers for the length-prefixed, pipe-terminated packets used on remote-control TCP
    /// connections.
    /// </summary>
    public static class SocketClient
    {
        /// <summary>
        /// Receives a byte array from a TcpClient (while there is data available).
        /// </summary>
        /// <param name="client">TcpClient to read from.</param>
        public static byte[] GetData(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] result = new byte[65535];
            int length = 0;

            // Reads until no bytes are buffered or the buffer is full. The array is always 65535
            // bytes long, and bytes past the data read stay zero. DataAvailable only sees bytes
            // already arrived, so a packet still in transit can be split across calls.
            do
            {
                length += stream.Read(result, length, result.Length - length);
            }
            while (stream.DataAvailable == true && length < result.Length);

            return result;
        }
        /// <summary>
        /// Sends a byte array to TcpClient.
        /// </summary>
        /// <param name="client">TcpClient to send to.</param>
        /// <param name="buffer">Buffer to send.</param>
        /// <param name="offset">Buffer offset.</param>
        /// <param name="size">Buffer size.</param>
        public static void SendData(TcpClient client, byte[] buffer, int offset, int size)
        {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            // The prefix counts itself (4 bytes) and the pipe (1 byte) as well as the payload, so
            // size 10 gives 15. Byte order is the machine's, as BitConverter produces it.
            byte[] packetLen = BitConverter.GetBytes(size + 5);

            // write packet length to be used to determine a full packet has been sent/received
            memoryStream.Write(packetLen, 0, packetLen.Length);

            // write the buffer being sent
            memoryStream.Write(buffer, offset, size);

            // write a pipe at the end for a hack to find the end of a packet without having to parse it (very useful).
            byte[] pipe = Encoding.Default.GetBytes("|");
            memoryStream.Write(pipe, 0, pipe.Length);

            int bytesSent = 0;
            // Send may accept only part of the buffer, so this repeats from bytesSent until the
            // whole framed packet is out.
            do
            {
                try
                {
                    bytesSent += client.Client.Send(memoryStream.ToArray(), bytesSent, (memoryStream.ToArray().Length - bytesSent), SocketFlags.None);
                }
                catch (SocketException se)
                {
                    // if the blocking is bad, slow down the sleep interval but happens if a lot of data is being sent. needs to go through to full client. Halt the operation for 30ms and try again.
                    if (se.SocketErrorCode == SocketError.WouldBlock || se.SocketErrorCode == SocketError.IOPending || se.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                    {
                        // socket buffer is probably full, wait and try again
                        Thread.Sleep(30);
                    }
                    else
                    {
                        throw se;  // any serious error occurs
                    }
                }
            } while (bytesSent < memoryStream.Length);
        }

        /// <summary>
        /// Checks if the client connection is still alive.
        /// </summary>
        /// <param name="_client">TCPClient to check.</param>
        public static bool IsConnected(TcpClient _client)
        {
            // Starts as connected; only a readable socket that peeks zero bytes, or an exception,
            // counts as closed. A null client is reported as connected.
            bool connected = true;

            try
            {
                if (_client != null && _client.Client.Poll(0, SelectMode.SelectRead))
                {
                    byte[] bb = new byte[1];
                    // Peek leaves any waiting bytes for the next real read.
                    if (_client.Client.Receive(bb, SocketFlags.Peek) == 0)
                    {
                        connected = false;
                    }
                }
            }
            catch
            {
                connected = false;
            }

            return connected;
        }
    }
}
