using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;


using FrameworkRes.Utility;
using FrameworkRes.Pool;
using UnityEngine;

namespace FrameworkRes.ResUpdate
{
    public class DownloadRequest : IPool
    {
        private const int DEFAULT_BUFFER_SIZE = 65536;
        private const uint MAX_WAIT_TIME = 10000;

        /// <summary>
        /// 期望的文件长度
        /// </summary>
        long _expectedSize;

        private string _url = string.Empty;
        private string _localFilePath = string.Empty;
        private string _postContent = string.Empty;

        private Action<DownloadRequest> _callback = null;
        private object _param = null;
        private bool _isSuccess = false;

        private int _isDownloading = 0;
        /// <summary>
        /// 提交的字节流
        /// </summary>
        private byte[] _content;

        /// <summary>
        /// web请求
        /// </summary>
        private HttpWebRequest _webRequest;
        /// <summary>
        /// web相应
        /// </summary>
        private HttpWebResponse _webResponse;
        /// <summary>
        /// 文件总大小
        /// </summary>
        private long _totalBytes = 0;
        /// <summary>
        /// 当前已经下载的
        /// </summary>
        private long _bytesRead = 0;
        /// <summary>
        /// 数据流
        /// </summary>
        private Stream _responseStream;

        /// <summary>
        /// 文件流
        /// </summary>
        private Stream _destStream;
        /// <summary>
        /// 每次下载数据块大小
        /// </summary>
        private byte[] _readBuffer = new byte[DEFAULT_BUFFER_SIZE];


        //是否暂停
        public bool IsPause
        {
            get;
            set;
        }


        public string URL
        {
            get { return _url; }
        }

        public string LocalFilePath
        {
            get { return _localFilePath; }
        }

        public Action<DownloadRequest> CallBack
        {
            get { return _callback; }
        }

        public object Param
        {
            get { return _param; }
        } 

        public bool IsDownloading
        {
            get { return _isDownloading == 1; }
            private set { Interlocked.Exchange(ref _isDownloading, value ? 1 : 0); }
        }

        /// <summary>
        /// 得到本次下载的大小
        /// </summary>
        public long BytesRead
        {
            get { return _bytesRead; }
        }

        /// <summary>
        /// 文件总大小
        /// </summary>
        public long TotalBytes
        {
            get { return _totalBytes; }
        }

        /// <summary>
        /// 下载是否成功
        /// </summary>
        public bool IsSuccess
        {
            get { return _isSuccess; }
        }


        /// <summary>
        /// 打开文件流
        /// </summary>
        public void OpenFile(string path)
        {
            StringBuilder sb = new StringBuilder();
            string localPath = sb.Append(ResDefine.DataPath).Append(path).ToString();
            string dir = Path.GetDirectoryName(localPath);

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            _destStream = null;
            try
            {
                _destStream = new FileStream(localPath, FileMode.Create, FileAccess.Write);
            }
            catch (Exception)
            {
                if (_destStream != null)
                {
                    _destStream.Close();
                    _destStream = null;
                }
            }
        }

        public void Init(string url, string localfilePath, 
                        Action<DownloadRequest> callback = null, 
                        object param = null, string postContent = "",
                        long expectedSize = 0)
        {
            _url = url;
            _localFilePath = localfilePath;
            _postContent = postContent;
            _expectedSize = expectedSize;

            _callback = callback;
            _param = param;

            IsPause = false;
        }

        public void Clear()
        {
            _url = string.Empty;
            _localFilePath = string.Empty;
            _postContent = string.Empty;
            _expectedSize = 0;

            _callback = null;
            _param = null;

            _isDownloading = 0;
            _isSuccess = false;

            _content = null;

            _webRequest = null;
            _webResponse = null;

            _totalBytes = 0;
            _bytesRead = 0;

            _responseStream = null;
            _destStream = null;

            IsPause = false;
        }

        public void BeginDownload()
        {
            if (IsDownloading) return;
            if (_isSuccess) return;
            _isSuccess = false;
            IsDownloading = true;

            try
            {
                _webRequest = (HttpWebRequest)HttpWebRequest.Create(_url);
                _webRequest.ProtocolVersion = HttpVersion.Version11;
#if((PC_RUN)||UNITY_EDITOR)
                _webRequest.Timeout = 10000;
#endif
                IAsyncResult result;

                if (string.IsNullOrEmpty(_postContent))
                {
                    result = _webRequest.BeginGetResponse(new AsyncCallback(RespCallback), _webRequest);
                }
                else
                {
                    //传数据的时候为POST
                    _content = Encoding.UTF8.GetBytes(_postContent);
                    _webRequest.Method = "POST";
                    _webRequest.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
                    _webRequest.ContentLength = _content.Length;

                    result = _webRequest.BeginGetRequestStream(new AsyncCallback(BeginGetRequestStreamCallBack), null);
                }
                ThreadPool.RegisterWaitForSingleObject(result.AsyncWaitHandle, BeginGetResponseTimeout, _webRequest, MAX_WAIT_TIME, true);
            }
            catch (WebException)
            {
                if (_webRequest != null)
                {
                    _webRequest.Abort();
                }
                IsDownloading = false;
            }
            catch (Exception)
            {
                if (_webRequest != null)
                {
                    _webRequest.Abort();
                }
                IsDownloading = false;
            }
        }

        //BeginGetRequestStream的回调
        private void BeginGetRequestStreamCallBack(IAsyncResult asynchronousResult)
        {
            Stream postStream = null;
            try
            {
#if ((PC_RUN)||UNITY_EDITOR)
                    _webRequest.Timeout = 10000;
#endif                

                postStream = _webRequest.EndGetRequestStream(asynchronousResult);

                //Write to the request stream.
                postStream.Write(_content, 0, _content.Length);
                //关闭
                postStream.Close();

                //开始获取数据回应
                var result = _webRequest.BeginGetResponse(new AsyncCallback(RespCallback), _webRequest);

                //阻塞等待回调完成
                bool success = result.AsyncWaitHandle.WaitOne((int)MAX_WAIT_TIME);

                BeginGetResponseTimeout(_webRequest, !success);
            }
            catch (Exception e)
            {
                if (postStream != null)
                {
                    postStream.Close();
                }
                _webRequest.Abort();
                IsDownloading = false;
            }
        }

        //获取数据的回调
        private void RespCallback(IAsyncResult asynchronousResult)
        {
            HttpWebRequest request = asynchronousResult.AsyncState as HttpWebRequest;
            if (request != null && request != _webRequest)
            {
                try { request.EndGetResponse(asynchronousResult).Close(); }
                catch (WebException we) { if (we.Response != null) { we.Response.Close(); } }
                catch (Exception) { }
                return;
            }
            try
            {
                //获得数据流
                _webResponse = (HttpWebResponse)_webRequest.EndGetResponse(asynchronousResult);

                //获得文件总大小
                _totalBytes = _webResponse.ContentLength;
                if (_expectedSize != 0 && _expectedSize != _totalBytes)
                {
                    FinishDownload(false);
                    return;
                }

                OpenFile(_localFilePath);

                if (_destStream == null)
                {
                    FinishDownload(false);
                    return;
                }

                //获取响应流
                _responseStream = _webResponse.GetResponseStream();

                //开始读取数据，BeginRead会使用一个线程从_responseStream中读
                //IAsyncResult和ReadCallBack用参数传递，IAsyncResult会在ReadCallBack回调完成后才返回。
                var Result = _responseStream.BeginRead(_readBuffer, 0, _readBuffer.Length, new AsyncCallback(ReadCallBack), null);

                bool success = Result.AsyncWaitHandle.WaitOne((int)MAX_WAIT_TIME);// 阻塞等待回调完成。

                BeginReadTimeOut(null, !success);
            }
            catch (Exception e)
            {
                WebException we = e as WebException;
                if (we != null && we.Response != null) { we.Response.Close(); }
                FinishDownload(false);
            }
        }

        private void ReadCallBack(IAsyncResult asyncResult)
        {
            try
            {
                //读数据
                int bytesRead = _responseStream.EndRead(asyncResult);
                //写数据
                _destStream.Write(_readBuffer, 0, bytesRead);
                while (IsPause)
                {
                    Thread.Sleep(100);
                }
                //判断每次是否读完，没读完继续请求读
                if (bytesRead > 0)
                {
                    _bytesRead += bytesRead;
                    var asynResult = _responseStream.BeginRead(_readBuffer, 0, _readBuffer.Length, new AsyncCallback(ReadCallBack), null);

                    bool success = asynResult.AsyncWaitHandle.WaitOne((int)MAX_WAIT_TIME);// 阻塞等待回调完成。
                    
                    BeginReadTimeOut(null, !success);
                }
                //读完，完成下载
                else
                {
                    _destStream.Flush();
                    FinishDownload(_bytesRead == _totalBytes);
                }
            }
            catch (Exception e)
            {
                FinishDownload(false);
            }
        }

        private void BeginGetResponseTimeout(object state, bool isTimedOut)
        {
            if (!isTimedOut)
            {
                return;
            }
            HttpWebRequest request = state as HttpWebRequest;
            if (request == null) { request = _webRequest; }
            request.Abort();
            if (request == _webRequest) { IsDownloading = false; }
        }

        private void BeginReadTimeOut(object state, bool isTimedOut)
        {
            if (!isTimedOut)
            {
                return;
            }
            FinishDownload(false);
        }

        private void FinishDownload(bool isSuccess)
        {
            lock (this)
            {
                if (!IsDownloading)
                {
                    return;
                }

                if (_webResponse != null) { _webResponse.Close(); }
                if (_responseStream != null) { _responseStream.Close(); }
                if (_destStream != null) { _destStream.Close(); }

                _isSuccess = isSuccess;
                IsDownloading = false;
            }
        }
    }
}
