/*
 * Runs LicenceServer.exe under mono as a child process shared by a test class. A background thread
 * collects its output lines, and tests wait on the list's monitor for a request line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

// Starts the licence server stand-in on a free port of 127.0.0.1 and keeps the lines it prints.
public class LicenceServerFixture : IDisposable
{
    public readonly string Url;
    readonly List<string> lines = new List<string>();
    readonly Process process;

    public LicenceServerFixture()
    {
        Url = "http://127.0.0.1:" + FreePort() + "/WebService.asmx";
        process = Process.Start(new ProcessStartInfo("mono", "LicenceServer.exe " + Url)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
        });
        // The first line is the listening message, and reading it blocks until the listener has
        // started.
        process.StandardOutput.ReadLine();
        new Thread(() =>
        {
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null)
            {
                // PulseAll wakes any Request waiting for a new line.
                lock (lines) { lines.Add(line); Monitor.PulseAll(lines); }
            }
        }) { IsBackground = true }.Start();
    }

    public static int FreePort()
    {
        // Port 0 makes the system pick a free port, read back from the bound endpoint.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    // the last request line of the operation, waiting for it to be printed
    public string Request(string operation)
    {
        lock (lines)
        {
            // Each wait lasts at most ten seconds, and a timeout ends the loop, so the result can
            // be null.
            while (!lines.Any(l => l.StartsWith(operation + " ")) && Monitor.Wait(lines, 10000)) { }
            return lines.LastOrDefault(l => l.StartsWith(operation + " "));
        }
    }

    public void Dispose()
    {
        process.Kill();
    }
}
