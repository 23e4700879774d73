using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace Respaldo.Tests
{
    /// <summary>
    /// A local test server (aiosmtpd, pyftpdlib from Debian's python3) on 127.0.0.1, started and
    /// waited for until its port answers; Dispose stops it.
    /// </summary>
    public sealed class ServidorLocal : IDisposable
    {
        private readonly Process proceso;

        public ServidorLocal(int puerto, string argumentos)
        {
            proceso = Process.Start(new ProcessStartInfo("/usr/bin/python3", argumentos) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", puerto))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Dispose();
            throw new InvalidOperationException("The test server on port " + puerto + " did not start.");
        }

        public void Dispose()
        {
            if (!proceso.HasExited)
                proceso.Kill();
            proceso.WaitForExit();
        }
    }
}
