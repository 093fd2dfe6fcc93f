// Stand-in for the maker's download library BrasatiaDownload (not served): the download manager that the
// updater (001_Liveupdate) starts background downloads with. It hands each download on to System.Net.WebClient.
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;
using BrasatiaDownload.Ext.Protocols;

namespace BrasatiaDownload.Core
{
    public class ResourceLocation
    {
        public string URL { get; set; }
    }

    public enum DownloaderState
    {
        Working,
        Ended,
        EndedWithError
    }

    public class RemoteFileInfo
    {
        public long FileSize { get; internal set; }
    }

    public class Downloader
    {
        // A failed transfer is tried again, as the library reconnects: meanwhile the state stays Working with
        // LastError set (the updater gives up on a download that has not ended after ten polls a second apart and
        // then tries its mirror); after the last try the download ends with the error.
        private const int Tries = 10;
        private const int RetryDelay = 2000;
        private string url, localFile;
        private int tried;
        private volatile DownloaderState state = DownloaderState.Working;
        private volatile RemoteFileInfo remoteFileInfo;
        private long transfered;

        public DownloaderState State { get { return state; } }
        public Exception LastError { get; private set; }
        public RemoteFileInfo RemoteFileInfo { get { return remoteFileInfo; } }
        public long Transfered { get { return Interlocked.Read(ref transfered); } }

        internal void Start(string url, string localFile)
        {
            this.url = url;
            this.localFile = localFile;
            // Started off the caller's thread so that the transfer's events do not wait for its (busy) window.
            ThreadPool.QueueUserWorkItem(delegate
            {
                WebClient client = new WebClient();
                if (ProxyLAN.Proxy != null)
                {
                    client.Proxy = ProxyLAN.Proxy;
                }
                client.DownloadProgressChanged += Progress;
                client.DownloadFileCompleted += Completed;
                client.DownloadFileAsync(new Uri(url), localFile);
            });
        }

        private void Progress(object sender, DownloadProgressChangedEventArgs e)
        {
            Interlocked.Exchange(ref transfered, e.BytesReceived);
            if (remoteFileInfo == null && e.TotalBytesToReceive >= 0)
            {
                remoteFileInfo = new RemoteFileInfo { FileSize = e.TotalBytesToReceive };
            }
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                LastError = e.Error;
                if (++tried < Tries)
                {
                    Thread.Sleep(RetryDelay);
                    Start(url, localFile);
                    return;
                }
                state = DownloaderState.EndedWithError;
                return;
            }
            if (remoteFileInfo == null)
            {
                remoteFileInfo = new RemoteFileInfo { FileSize = Transfered };
            }
            state = DownloaderState.Ended;
        }
    }

    public class DownloadManager
    {
        public static DownloadManager Instance { get; } = new DownloadManager();

        // One WebClient transfer per download, started at once (the callers always ask so); no segments, no mirrors.
        public Downloader Add_BackGround(ResourceLocation rl, ResourceLocation[] mirrors, string localFile, int segments, bool autoStart)
        {
            Downloader downloader = new Downloader();
            downloader.Start(rl.URL, localFile);
            return downloader;
        }
    }
}
