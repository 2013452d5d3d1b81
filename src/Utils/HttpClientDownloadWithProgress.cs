/*
 * Streams an HTTP download into a file and raises progress, cancellation and completion events,
 * and adds a text logger that empties its file when it is created. StartDownload creates the
 * client and sends the GET. It passes the response through DownloadFileFromHttpResponseMessage to
 * ProcessContentStream, which copies 8 KB chunks to the destination and checks the token before
 * each read. The constructor creates the destination folder. Dispose releases the client made by
 * StartDownload.
 */
using GIS.Model;
using Library;
using System.IO;
using System.Net.Http;
using System;
using DotSpatial.Projections;

namespace GIS.Utils
{
    public class SingleCommandLogger_TxtFile : Logger_TxtFile
    {
        public SingleCommandLogger_TxtFile(string path,string cmd="") : base(path)
        {
            if (string.IsNullOrEmpty(path)) return;
     
            // File.Create truncates an existing file, so each logger starts with an empty log, and
            // Dispose closes the handle at once so that later appends can open the file.
            File.Create(path).Dispose();
        }
    }

    public class HttpClientDownloadWithProgress : IDisposable
    {
        private readonly string _downloadUrl;
        private readonly string _destinationFilePath;

        private HttpClient _httpClient;
        private System.Threading.CancellationToken _token;

        public HttpClientDownloadWithProgress(string downloadUrl, string destinationFilePath, System.Threading.CancellationToken token)
        {
            _downloadUrl = downloadUrl;
            _destinationFilePath = destinationFilePath;
            UserFile.EnsurePathExist(_destinationFilePath);
            _token = token;
        }

        public delegate void ProgressChangedHandler    (long? totalFileSize, long totalBytesDownloaded, double? progressPercentage);
        public delegate void DownloadCanceledHandler   ();
        public delegate void DownloadCompletedHandler  ();

        public event ProgressChangedHandler     ProgressChanged    ;
        public event DownloadCanceledHandler    DownloadCanceled   ;
        public event DownloadCompletedHandler   DownloadCompleted  ;

        public async System.Threading.Tasks.Task StartDownload()
        {
            // A ten-day timeout in effect lifts HttpClient's default 100-second limit for large
            // files.
            _httpClient = new HttpClient { Timeout = TimeSpan.FromDays(10) };
            // Both settings are process-wide and apply to every later connection of the
            // application, not only this download.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // GetAsync returns once the headers are read, so the copy loop reads the body as it
            // arrives and reports progress and checks cancellation along the way.
            using (var response = await _httpClient.GetAsync(_downloadUrl, HttpCompletionOption.ResponseHeadersRead))
            {
                await DownloadFileFromHttpResponseMessage(response);
            }
        }

        private async System.Threading.Tasks.Task DownloadFileFromHttpResponseMessage(HttpResponseMessage response)
        {
            // A non-success status throws HttpRequestException before the destination is opened,
            // so an existing file there is left untouched.
            response.EnsureSuccessStatusCode();
            // This is null when the server sends no length, and progress then carries no
            // percentage.
            var totalBytes = response.Content.Headers.ContentLength;
            
            using (var contentStream = await response.Content.ReadAsStreamAsync())
            {
                await ProcessContentStream(totalBytes, contentStream);  
            }
        }

        private async System.Threading.Tasks.Task ProcessContentStream(long? totalDownloadSize, System.IO.Stream contentStream)
        {
            var totalBytesRead = 0L;
            var readCount = 0L;

            var buffer = new byte[8192];
            var isMoreToRead = true;

            using (var fileStream = new FileStream(_destinationFilePath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true))
            {
                do
                {
                    // Cancellation is checked only between chunks. On cancel the partial file is
                    // closed and left in place, and DownloadCompleted is not raised.
                    if (_token.IsCancellationRequested)
                    {
                        DownloadCanceled?.Invoke();
                        return;
                    }

                    var bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length);
                    // A read of 0 bytes marks the end of the body: the final progress report is
                    // sent and the loop condition then ends the loop.
                    if (bytesRead == 0)
                    {
                        isMoreToRead = false;
                        TriggerProgressChanged(totalDownloadSize, totalBytesRead);
                        continue;
                    }
                    
                    await fileStream.WriteAsync(buffer, 0, bytesRead);
                    
                    totalBytesRead += bytesRead;
                    readCount += 1;

                    // Progress is raised every 100 chunks, which is at most every 819,200 bytes
                    // (100 × 8192), plus once at the end.
                    if (readCount % 100 == 0)
                        TriggerProgressChanged(totalDownloadSize, totalBytesRead);
                }
                while (isMoreToRead);
            }

            // Raised only after the file stream is closed, so handlers can open the file.
            DownloadCompleted?.Invoke();
        }

        private void TriggerProgressChanged(long? totalDownloadSize, long totalBytesRead)
        {
            if (ProgressChanged == null)
                return;

            // Example: 409,600 of 1,638,400 bytes gives 25; with no total the percentage stays
            // null.
            double? progressPercentage = null;
            if (totalDownloadSize.HasValue)
                progressPercentage = Math.Round((double)totalBytesRead / totalDownloadSize.Value * 100, 2);

            ProgressChanged(totalDownloadSize, totalBytesRead, progressPercentage);
        }

        public void Dispose()
        {
            _httpClient?.Dispose();
        }
    }
}
