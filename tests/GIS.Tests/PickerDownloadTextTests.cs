/*
 * Covers three helpers: the system picker LANSARASelector_ByDlg, the HTTP download with progress
 * events, and the language pack texts. Serve starts a one-request HttpListener on a free loopback
 * port. The download tests point HttpClientDownloadWithProgress at it and check the written file,
 * the progress percent, and the completed or cancelled events. The second download test holds the
 * server between two halves of the body until a progress event fires, which shows progress is
 * reported while data still arrives and that cancelling there ends the download without
 * completion.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GIS.LANSARA;
using GIS.Utils;
using Xunit;

namespace GIS.Tests
{
    public class PickerDownloadTextTests
    {
        [Fact]
        public void AskReturnsTheOneCheckedSystem_AndNullOnCancel()
        {
            var projections = new PL_Projections();
            var selector = new LANSARASelector_ByDlg(new Gis_Texts(), projections, projections.Values.First(), "OK");
            int checkedCount = -1;
            Ui.OnNext<LANSARASelector_Form>(f =>
            {
                var list = Ui.Get<CheckedListBox>(f, "_systems_list");
                // Item 7 is where the list holds the system named 1992 (EPSG:2180). Checking it
                // must leave exactly one checked item, although the picker started from the first
                // entry.
                list.SelectedIndex = 7;
                list.SetItemChecked(7, true);
                checkedCount = list.CheckedIndices.Count;
                Ui.Click(f, "OK_btn");
            });
            var picked = selector.Ask();
            // OnNext handles the next LANSARASelector_Form that opens, so it is set before Ask
            // shows the modal form.
            Ui.OnNext<LANSARASelector_Form>(f => Ui.Click(f, "_cancel_btn"));
            var cancelled = selector.Ask();

            Assert.Equal(1, checkedCount);
            Assert.Equal("1992 (EPSG:2180)", projections.Name(picked));
            Assert.Null(cancelled);
        }

        /// <summary>
        /// Serves one answer on 127.0.0.1: a body of the given length, written by write.
        /// </summary>
        static HttpListener Serve(long length, Action<Stream> write, out string url)
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped at
            // once so HttpListener can take that port.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            var server = new HttpListener();
            server.Prefixes.Add(prefix);
            server.Start();
            // BeginGetContext is called only once, so only the first request is answered by this
            // callback.
            server.BeginGetContext(r =>
            {
                var context = server.EndGetContext(r);
                // The length is set before writing, so the client knows the total size before the
                // body arrives.
                context.Response.ContentLength64 = length;
                // A client that stops reading leaves the rest unwritten.
                try { write(context.Response.OutputStream); context.Response.Close(); }
                catch (Exception) { }
            }, null);
            url = prefix + "wfs";
            return server;
        }

        [Fact]
        public async System.Threading.Tasks.Task DownloadWritesTheFileAndReportsProgress()
        {
            // 300000 bytes counting up modulo 256, so a chunk written at the wrong offset would
            // change the file.
            var body = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            using (Serve(body.Length, s => s.Write(body, 0, body.Length), out string url))
            {
                // The folder named by the new GUID does not exist yet, so the download has to
                // create it for the file check below to pass.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "data.xml");
                double? lastPercent = null;
                bool completed = false;
                using (var download = new HttpClientDownloadWithProgress(url, file, CancellationToken.None))
                {
                    download.ProgressChanged += (total, read, percent) => lastPercent = percent;
                    download.DownloadCompleted += () => completed = true;
                    await download.StartDownload();
                }

                Assert.Equal(body, File.ReadAllBytes(file));
                // The last progress report must be 100 percent once every byte is read.
                Assert.Equal(100, lastPercent);
                Assert.True(completed);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task DownloadReportsProgressWhileTheBodyArrives_AndStopsOnCancel()
        {
            // Each half is 1 MiB, so the server announces 2 MiB in total.
            var half = new byte[1 << 20];
            var progressSeen = new ManualResetEventSlim();
            bool seenBeforeTheRest = false;
            using (Serve(2 * half.Length, s =>
            {
                s.Write(half, 0, half.Length);
                s.Flush();
                // The server waits up to 10 seconds before sending the second half.
                // seenBeforeTheRest is true only if progress was reported while half the body was
                // still unsent.
                seenBeforeTheRest = progressSeen.Wait(10000);
                s.Write(half, 0, half.Length);
            }, out string url))
            using (var cancel = new CancellationTokenSource())
            using (var download = new HttpClientDownloadWithProgress(url, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "big.xml"), cancel.Token))
            {
                bool cancelled = false, completed = false;
                // The first progress event cancels the token and releases the server, so
                // cancellation happens in the middle of the body.
                download.ProgressChanged += (total, read, percent) => { cancel.Cancel(); progressSeen.Set(); };
                download.DownloadCanceled += () => cancelled = true;
                download.DownloadCompleted += () => completed = true;
                await download.StartDownload();

                Assert.True(seenBeforeTheRest);
                Assert.True(cancelled);
                // Cancelling must raise DownloadCanceled and not DownloadCompleted, and the
                // awaited StartDownload must return rather than throw.
                Assert.False(completed);
            }
        }

        [Fact]
        public void TextsComeFromTheLanguagePack()
        {
            // The key IDS_Export_Header must resolve to the Polish word from the language pack.
            Assert.Equal("Eksport", new Gis_Texts().get("IDS_Export_Header"));
        }
    }
}
