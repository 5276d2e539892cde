/*
 * Queues file downloads and runs at most two at a time from a polling coroutine that Initialize
 * starts. On each tick the coroutine starts requests from the front of the list, sums the progress
 * of running ones, and completes finished ones. Completing a request records its success by local
 * path, runs its callback, and returns it to the pool. Starting is held back while paused or while
 * the network is not allowed, and after a failure the loop waits for the network before going on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Weiqi;
using FrameworkRes.Utility;
using FrameworkRes.Pool;

namespace FrameworkRes.ResUpdate
{
    /// <summary>
    /// 下载文件管理器。
    /// </summary>
    public class DownloadManager : UnitySingleton<DownloadManager>
    {
        /// <summary>
        /// Only this many entries at the front of the queue run at once. The rest wait in insertion
        /// order.
        /// </summary>
        private const int MAX_DOWNLOAD_THREADS_COUNT = 2;

        /// <summary>
        /// The short interval is used between ticks while downloads are queued. The one-second
        /// interval is used when the queue is empty and while polling for the network.
        /// </summary>
        private UnityEngine.YieldInstruction waitTime = new UnityEngine.WaitForSeconds(0.1f);
        private UnityEngine.YieldInstruction waitNetBack = new UnityEngine.WaitForSeconds(1f);

        private ObjectPool<DownloadRequest> _downloadRequestPool = new ObjectPool<DownloadRequest>();
        private List<DownloadRequest> _downloadRequestList = new List<DownloadRequest>();
        /// <summary>
        /// Maps a local path to whether its last download succeeded. StartDownload removes a path's
        /// entry before queuing it again, which keeps the Add on completion from hitting a
        /// duplicate key.
        /// </summary>
        private Dictionary<string, bool> _finishedRequest = new Dictionary<string, bool>();

        /// <summary>
        /// The number of list entries, counted from index 0, that have been started. Running
        /// requests always occupy indices 0 through _curDownloadingCount - 1.
        /// </summary>
        private int _curDownloadingCount = 0;


        private bool isPause = false;
        private long curDownSize;
        private long finishDownSize = 0;
        /// <summary>
        /// Progress in bytes: what running downloads had read as of the last tick, plus the
        /// TotalBytes of every finished request since ResetCurDonwSize.
        /// </summary>
        public long TotalDownSize { get { return curDownSize + finishDownSize; } }

        /// <summary>
        /// 是否可以开始下载
        /// </summary>
        public bool CanDownLoad
        {
            // A cellular connection counts only when ResDefine.AllowDowloadFromWWAN is set. A
            // local network connection always counts, and no connection never does.
            get
            {
                UnityEngine.NetworkReachability internetMode = UnityEngine.Application.internetReachability;
                return (ResDefine.AllowDowloadFromWWAN && internetMode == UnityEngine.NetworkReachability.ReachableViaCarrierDataNetwork)
                    || internetMode == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork;
            }
            
        }
        public void Initialize()
        {
            // Nothing else drives the queue, so this must run before any queued download can
            // start.
            StartCoroutine(UpdateProcessDownloadList());
        }

        public void Uninitialize()
        {
            // Stops polling and forgets finished paths, but requests already in the list stay
            // there.
            StopAllCoroutines();
            _finishedRequest.Clear();
        }

        /// <summary>
        /// 从下载列表中查找下载请求。
        /// </summary>
        /// <param name="localFilePath">下载存放路径</param>
        /// <returns>下载请求</returns>
        private int FindInDownLoadList(string localFilePath)
        {
            var count = _downloadRequestList.Count;
            for (int i = 0; i < count; i++)
            {
                if (_downloadRequestList[i].LocalFilePath == localFilePath)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 指定下载目标是否已经完成下载。
        /// </summary>
        /// <param name="localFilePath">下载存放路径</param>
        /// <returns>是否已经完成下载</returns>
        private bool IsFinishDownload(string localFilePath)
        {
            return _finishedRequest.ContainsKey(localFilePath);
        }

        IEnumerator WaitNetBack()
        {
            while (!CanDownLoad)
            {
                yield return waitNetBack;
            }
        }

        //轮询下载资源
        IEnumerator UpdateProcessDownloadList()
        {
            while (true)
            {
                if (_downloadRequestList.Count > 0)
                {
                    // Starts entries from index _curDownloadingCount up to min(2, queue length).
                    // With five queued and none running, entries 0 and 1 start and the count
                    // becomes 2. Later ticks start nothing until one of them finishes.
                    var count = UnityEngine.Mathf.Min(MAX_DOWNLOAD_THREADS_COUNT, _downloadRequestList.Count);
                    var i = _curDownloadingCount;
                    if (CanDownLoad&&!isPause)
                    {
                        while (i < count)
                        {
                            _downloadRequestList[i].BeginDownload();
                            _curDownloadingCount++;
                            i++;
                        }
                    }

                    bool haveFaild = false;
                    i = 0;
                    curDownSize = 0;
                    // The index i is not advanced after a removal, because RemoveAt shifts the
                    // next running request into slot i.
                    while (i < _curDownloadingCount)
                    {
                        DownloadRequest downloadRequest = _downloadRequestList[i];
                        if (!downloadRequest.IsDownloading)
                        {
                            _finishedRequest.Add(downloadRequest.LocalFilePath, downloadRequest.IsSuccess);
                            finishDownSize += downloadRequest.TotalBytes;
                            // Out of the list before the callback, so that the callback may
                            // request the same path again.
                            _curDownloadingCount--;
                            _downloadRequestList.RemoveAt(i);
                            if (downloadRequest.CallBack != null)
                            {
                                // The callback runs before the request goes back to the pool, so
                                // it still sees the request's path, parameters and result.
                                downloadRequest.CallBack(downloadRequest); // 下载完成后执行委托。                            
                            }
                            _downloadRequestPool.Release(downloadRequest);
                            if (!downloadRequest.IsSuccess)
                            {
                                // A failure stops this scan, and the next wait blocks until
                                // CanDownLoad is true again.
                                haveFaild = true;
                                break;
                            }
                        }
                        else
                        {
                            curDownSize += downloadRequest.BytesRead;
                            if (downloadRequest.IsPause != isPause)
                            {
                                // The pause flag is copied to every running request on each tick.
                                // The request's read loop sleeps while its own flag is set.
                                downloadRequest.IsPause = isPause;
                            }
                            i++;
                        }
                    }
                    if (haveFaild)
                    {
                        yield return WaitNetBack();
                    }
                    else
                    {
                        yield return waitTime;
                    }
                }
                else
                {
                    yield return waitNetBack;
                }
            }
        }


        public void PauseDownload()
        {
            // Pausing also stops new requests from starting, because the start loop checks
            // isPause.
            isPause = true;
        }
        public void ResumeDownload()
        {
            isPause = false;
        }

        public void ResetCurDonwSize()
        {
            curDownSize = 0;
            finishDownSize = 0;
        }

        /// <summary>
        /// A path that is already queued or running is ignored, so the first URL and callback for
        /// it win. A path in the finished record is forgotten so it can be fetched again. The
        /// request is only queued here; the polling coroutine starts it, and Init is given no
        /// expected size, so the length check is skipped.
        /// </summary>
        public void StartDownload(string url, string localFilePath, Action<DownloadRequest> callback = null, object param = null, string postContent = "")
        {

            int index = FindInDownLoadList(localFilePath);
            if (index != -1)
            {
                return;
            }

            if (IsFinishDownload(localFilePath))
            {
                _finishedRequest.Remove(localFilePath);
            }

            var request = _downloadRequestPool.Get();
            request.Init(url, localFilePath, callback, param, postContent);
            _downloadRequestList.Add(request);
        }
    }
}
