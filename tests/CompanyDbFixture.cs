using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using Alnevan.Screens.TouchScreens.Common;
using Produmex.Foundation.Globalization;
using Xunit;

namespace Alnevan.Tests
{
    /// <summary>
    /// Starts the company database stand-in with the example's rows on the port App.config names,
    /// and hands the screens their texts; stops the stand-in after the tests.
    /// </summary>
    public sealed class CompanyDbFixture : IDisposable
    {
        private readonly Process m_server;

        public CompanyDbFixture()
        {
            Localizer.GUILocalizer = new Localizer(new ResourceManager("Alnevan.Screens.TouchScreens.Properties.Texts", typeof(DEMSelectionScreen).Assembly));
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Alnevan.sln")))
            {
                // BaseDirectory ends with a separator, and GetDirectoryName of such a path gives
                // the same folder back, so the separator is trimmed first. If no parent holds
                // Alnevan.sln, root becomes null and Path.Combine throws.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            m_server = Process.Start(new ProcessStartInfo("dotnet")
            {
                Arguments = "stubs/CompanyDb/bin/Debug/net10.0/CompanyDb.dll --port 14331 Example/sample.sql",
                WorkingDirectory = root,
                UseShellExecute = false
            });
            // The loop tries 100 times with 100 ms sleeps, about ten seconds, and the port must
            // match the --port argument.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 14331))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The database stand-in did not start.");
        }

        public void Dispose()
        {
            m_server.Kill();
            m_server.WaitForExit();
        }
    }

    [CollectionDefinition("CompanyDb")]
    public class CompanyDbCollection : ICollectionFixture<CompanyDbFixture>
    {
    }
}
