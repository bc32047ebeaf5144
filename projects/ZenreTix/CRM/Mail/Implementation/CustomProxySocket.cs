/*
 * Opens a TCP socket to a host and port, either directly or through an HTTP proxy from
 * configuration using a CONNECT tunnel. Create wraps TryCreateAndConnect and turns failure into
 * null. A proxy is used only when its host is set and its port parses as an integer; the socket
 * then connects to the proxy, sends CONNECT, and reads the reply with ReadProxyLine until a 2xx
 * status has been followed by a blank line, after which the socket carries the tunnelled stream.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using ZenreTix.Configuration;
using ZenreTix.Util;
using Encoding = System.Text.Encoding;

namespace ZenreTix.CRM.Mail.Implementation
{
    public class CustomProxySocket
    {


        public static bool ShouldUseCustomProxy => !string.IsNullOrWhiteSpace(ConfigFile.CustomProxy.CustomProxyHost) && int.TryParse(ConfigFile.CustomProxy.CustomProxyPort, out _);

        public static Socket Create(string host, int port, int timout = 0)
        {
            Socket result;
            if (TryCreateAndConnect(host, port, out result, timout))
                return result;
            return null;
        }

        public static bool TryCreateAndConnect(string host, int port, out Socket socket, int timeout = 0)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            // Socket timeouts are in milliseconds; zero or a negative value falls back to 300000
            // ms, five minutes.
            socket.SendTimeout = timeout > 0 ? timeout : 300000;
            socket.ReceiveTimeout = timeout > 0 ? timeout : 300000;

            if (!ShouldUseCustomProxy)
            {
                socket.Connect(host, port);
                return socket.Connected;
            }

            socket.Connect(ConfigFile.CustomProxy.CustomProxyHost, int.Parse(ConfigFile.CustomProxy.CustomProxyPort));

            var request = $"CONNECT {host}:{port} HTTP/1.1\r\nHost: {host}:{port}\r\n\r\n";
            var requestBuffer = Encoding.UTF8.GetBytes(request);
            Trace.WriteLine("Custom Proxy: > " + request);
            socket.Send(requestBuffer, 0, requestBuffer.Length, SocketFlags.None, out var errorCode);
            if (errorCode != SocketError.Success)
                return false;

            var hasProxyConnected = false;
            // NetworkStream built from a socket alone does not own it, so leaving this using block
            // keeps the socket open for the caller.
            using (var networkStream = new NetworkStream(socket))
            {
                string line;
                var hasResponse = false;
                // The loop stops at the blank line that ends the headers after a 2xx status; for
                // any other status it reads until the proxy closes the stream.
                while (!hasProxyConnected && (line = ReadProxyLine(networkStream)) != null)
                {
                    if (line.StartsWith("HTTP/1.1 2", StringComparison.OrdinalIgnoreCase) || line.StartsWith("HTTP/1.0 2", StringComparison.OrdinalIgnoreCase))
                        hasResponse = true;
                    if (hasResponse && line.IsNullOrEmpty())
                        hasProxyConnected = true;
                    Trace.WriteLine("Custom Proxy: < " + line);
                }
            }

            if (!hasProxyConnected)
            {
                // A failed tunnel disposes the socket and sets the out value to null, so Create
                // also returns null.
                socket.Dispose();
                socket = null;
            }

            return hasProxyConnected;
        }

        private static string ReadProxyLine(Stream stream)
        {
            var bytes = new MemoryStream();
            int b;
            // Reading one byte at a time consumes nothing past the proxy's header lines, leaving
            // the tunnelled data unread on the socket.
            while ((b = stream.ReadByte()) != -1 && b != '\n')
                bytes.WriteByte((byte)b);
            // Null only when the stream ends with no bytes; a final line without a newline is
            // still returned.
            if (b == -1 && bytes.Length == 0)
                return null;
            return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
        }
    }
}
