/*
 * Starts the built DdmsApi.dll with dotnet on a free loopback port. It then sets DDMS_BASE_URL in
 * the test process to that port's /ddmsapi address and blocks until the port accepts connections.
 * Dispose kills the server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DDMSRestClient.Tests
{
#pragma warning disable SA1600 // Elements should be documented
    // Starts the stand-in DDMS API from stubs/ on a free port of this machine and points the app at it.
    public sealed class StandIn : IDisposable
    {
        private readonly Process server;

        public StandIn()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // The loop has no other stop, so a stubs folder must exist somewhere above the base
            // directory.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                // BaseDirectory ends in a separator, and GetDirectoryName of "…\bin\" returns
                // "…\bin", so without TrimEnd the first step would not climb a level.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }

            // Port 0 makes the system pick a free port, which is read and then released so the
            // server can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var dll = Path.Combine(root, "stubs", "DdmsApi", "bin", "Debug", "net10.0", "DdmsApi.dll");
            var start = new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:{port}") { UseShellExecute = false };
            // ASP.NET Core reads a double underscore as ":", so this sets Logging:LogLevel:Default
            // and hides the server's lower-level logs.
            start.EnvironmentVariables["Logging__LogLevel__Default"] = "Warning";
            this.server = Process.Start(start);
            Environment.SetEnvironmentVariable("DDMS_BASE_URL", $"http://127.0.0.1:{port}/ddmsapi");

            for (var tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            // Waiting after Kill ensures the server has ended and released its port before the run
            // goes on.
            this.server.Kill();
            this.server.WaitForExit();
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
