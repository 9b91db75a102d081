/*
 * Runs the client's settings and WebAPI calls against the server stand-in of stubs/, started with
 * PHP's built-in server on a free loopback port. Only paths that show no message box are taken.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using atmsCE.library;
using Xunit;

namespace atmsCE.Tests {
    /// <summary>
    /// Starts the PHP stub server once for all tests in ServerTests, as an xUnit class fixture, and
    /// points the stored host setting at it; Dispose kills the process.
    /// </summary>
    public class StubServer : IDisposable {
        public readonly string Host;
        private readonly Process server;

        public StubServer() {
            // Binding to port 0 makes the system pick a free loopback port; the listener is then
            // stopped so that PHP can bind the same port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Goes four directory levels above the test binaries' folder to reach stubs/api.php,
            // which the PHP server uses as its router.
            string router = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/api.php"));
            server = Process.Start(new ProcessStartInfo("php", "-S 127.0.0.1:" + port + " \"" + router + "\"") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), and stops at the
            // first connection that succeeds.
            for (int i = 0; i < 100; i++) {
                try {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                } catch (SocketException) {
                    Thread.Sleep(100);
                }
            }
            // Ends with a slash because each endpoint is appended to the host.
            Host = "http://127.0.0.1:" + port + "/";
            Setting.updateSetting("host", Host);
        }

        public void Dispose() {
            server.Kill();
        }
    }

    public class ServerTests : IClassFixture<StubServer> {
        private readonly StubServer stub;

        public ServerTests(StubServer stub) {
            this.stub = stub;
        }

        /// <summary>
        /// Gets the text of every item's "_name" child, in document order, so a list can be
        /// compared as a plain array.
        /// </summary>
        private static string[] names(string xml, string item) {
            return XDocument.Parse(xml).Root.Elements(item).Select(e => (string)e.Element(item + "_name")).ToArray();
        }

        [Fact]
        public void SettingsStoreTheHost() {
            // Deleting the settings file makes NewInstallation true; the host is then written back
            // so the other tests still reach the stub.
            File.Delete(Setting.SettingFile);
            Assert.True(Setting.NewInstallation());
            Setting.updateSetting("host", stub.Host);
            Assert.False(Setting.NewInstallation());
            Assert.Equal(stub.Host, Setting.getSetting("host"));
        }

        [Fact]
        public void LoginTakesOnlyAStoredPair() {
            Assert.True(WebAPI.APILogin("admin", "admin123"));
            Assert.False(WebAPI.APILogin("admin", "wrong"));
        }

        [Fact]
        public void ListsGiveTheCompaniesAndTheChosenCompanysAssignments() {
            Assert.Equal(new[] { "PT Maju Jaya", "PT Sinar Abadi", "CV Karya Baru" }, names(WebAPI.getCompany(), "company"));
            Assert.Equal(new[] { "Audit Aset Kantor" }, names(WebAPI.getAssignment(2), "assignment"));
            // Company 3 has no assignments, so the list parses but holds no items.
            Assert.Empty(names(WebAPI.getAssignment(3), "assignment"));
        }

        [Fact]
        public void DownloadWritesTheChosenAssignmentsData() {
            Assert.True(WebAPI.downloadData(1, 8));
            // downloadData writes its file to Setting.fileDatabase, which is read back here.
            XElement data = XDocument.Load(Setting.fileDatabase).Root;
            Assert.Equal("Stock Opname Gudang B", (string)data.Element("assignment_name"));
            Assert.Equal(new[] { "Rak B-01" }, data.Elements("record").Select(e => e.Value).ToArray());
        }
    }
}
