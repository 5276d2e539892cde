/*
 * Runs a resource update as a coroutine state machine on a persistent singleton. First it compares
 * the packaged file list with the saved one in the data folder, copies any packaged resources
 * still marked for extraction, then downloads the server's list and works out which files to
 * delete or fetch. UpdateManager moves through UpdateStateEnum values with ChangeState, and each
 * stage sets the next state for RunUpdateFunc to act on. The stages share the cached file lists,
 * the JsonTemp text buffer, a reused StringBuilder and the download list. UpdateProgress holds the
 * byte counts behind the progress signal.
 */
using LitJson;
using Belralor;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using FrameworkRes.Utility;
using Weiqi;
using System.IO;
using System;
using System.Text;
using FrameworkRes.Resource;
using LuaInterface;

namespace FrameworkRes.ResUpdate
{
    /// <summary>
    /// Raw counters for the progress signal; the properties turn them into scaled sizes and a 0..1
    /// ratio.
    /// </summary>
    public class UpdateProgress
    {
        public double overDownSize = 0;//已经下载好的大小KB
        public double curDownSize = 0;//当前下载的进度KB
        public double needDownSize = 0;//总共需要下载

        /// <summary>
        /// 下载完成
        /// </summary>
        public double OverDownSize
        {
            get
            {
                // Divides the raw value by 1024 twice, so a raw 5,242,880 gives 5; the debug log
                // labels these results MB.
                return overDownSize / 1024f / 1024f;
            }
        }
        /// <summary>
        /// 当前下载到度
        /// </summary>
        public double CurDownSize
        {
            get
            {
                return curDownSize / 1024f / 1024f;
            }
        }
        /// <summary>
        /// 需要下载
        /// </summary>
        public double NeedDownSize
        {
            get
            {
                return needDownSize / 1024f / 1024f;
            }
        }
        /// <summary>
        /// 下载进度
        /// </summary>
        public double DownProgress
        {
            get
            {
                // Nothing to download counts as complete, which also keeps the division below from
                // dividing by zero.
                if (needDownSize == 0)
                {
                    return 1;
                }
                // Example: overDownSize 0, curDownSize 512 and needDownSize 1024 give 0.5.
                return (overDownSize + curDownSize) / needDownSize;
            }
        }

        /// <summary>
        /// 清理
        /// </summary>
        public void Clear()
        {
            overDownSize = 0;
            curDownSize = 0;
            needDownSize = 0;
        }
    }
    /// <summary>
    /// Drives the update flow. Call Initialize before any update run, because the check and
    /// download stages use DownloadMgr, which Initialize assigns.
    /// </summary>
    public class UpdateManager : UnitySingleton<UpdateManager>
    {
        /// <summary>
        /// Gates every debug log in this class; it has no effect on the update flow itself.
        /// </summary>
        private bool OpenDebug = false;

        private DownloadManager DownloadMgr;
        /// <summary>
        /// The state RunUpdateFunc acts on. Each new run starts at the first-extract check.
        /// </summary>
        private UpdateStateEnum updateState = UpdateStateEnum.CheakFristExtract;
        /// <summary>
        /// The state held just before the most recent real change; ReStartUpdate returns to it so a
        /// failed stage runs again.
        /// </summary>
        private UpdateStateEnum preUpdateState = UpdateStateEnum.CheakFristExtract;
        private string WebUrl
        {
            get
            {
                return "http://res.game.example/Android_YYB/";
            }
        }

        /// <summary>
        /// Reports and sets IsFristExtract, which FirstExtract sets to true once it has packaged
        /// files to copy.
        /// </summary>
        public bool GetUpdateState
        {
            get
            {
                return IsFristExtract;
            }
            set
            {
                IsFristExtract = value;
            }
        }

        /// <summary>
        /// Recreated empty by CreateDir during Initialize.
        /// </summary>
        private string TempZipPath = ResDefine.DataPath + "tempZip//";
        private bool IsFristExtract = false;
        private FilesData _outFilesData;
        /// <summary>
        /// 外部的Files
        /// </summary>
        protected FilesData outFilesData
        {
            get
            {
                // Loaded on first use from Files.txt in the data folder, then cached until
                // _outFilesData is reset.
                if (_outFilesData == null)
                {
                    stringBuilder.Clear();
                    var outFilesPath = stringBuilder.Append(ResDefine.DataPath).Append("Files.txt").ToString();
                    if (!File.Exists(outFilesPath))
                    {
                        // A missing file is not cached, so later reads check the disk again and
                        // pick up the file once it has been copied in.
                        return null;
                    }
                    JsonTemp = File.ReadAllText(outFilesPath);
                    _outFilesData = JsonUtility.FromJson<FilesData>(JsonTemp);
                    _outFilesData.OnAfterDeserialize();
                    JsonTemp = string.Empty;
                    return _outFilesData;
                }
                else
                {
                    return _outFilesData;
                }
            }
        }

        /// <summary>
        /// 获取本地更新信息
        /// </summary>
        public string  GetLocalFilesData
        {
            get
            {
                // Returns an empty string when there is no saved list or it has no version.
                if (outFilesData == null|| outFilesData.AppVersion==null)
                    return string.Empty;
                return outFilesData.AppVersion.ToString();
            }
        }
        private FilesData inFilesData;//内部的Files
        private FilesData netFilesData;//网络的Files
        private StringBuilder stringBuilder = new StringBuilder();
        /// <summary>
        /// Shared text buffer. ReadInSideFile and ReadWebFile leave their result here, and the
        /// caller parses it right after the yield.
        /// </summary>
        private string JsonTemp = string.Empty;
        private YieldInstruction waitTime = new WaitForSeconds(0.1f);//下载更新刷新时间
        //所有需要下载的
        private List<ResData> downList = new List<ResData>();
        //当前下载的文件个数
        private int curDownCount = 0;
        /// <summary>
        /// Set by StartUpdate and cleared after it runs once on Success; RunUpdate and
        /// ReStartUpdate keep whatever callback is already stored.
        /// </summary>
        private Action updateOverCallAction;
        //总下载进度
        public UpdateProgress progress = new UpdateProgress();

        /// <summary>
        /// 创建文件目录
        /// </summary>
        private void CreateDir()
        {
            if (!Directory.Exists(ResDefine.DataPath))
            {
                Directory.CreateDirectory(ResDefine.DataPath);
            }
            // Clears the temp zip folder left from an earlier run before creating it again.
            if (Directory.Exists(TempZipPath))
            {
                Directory.Delete(TempZipPath);
            }
            Directory.CreateDirectory(TempZipPath);
        }

        /// <summary>
        /// 清理文件目录
        /// </summary>
        private void ClearDir()
        {
            if (Directory.Exists(ResDefine.DataPath))
            {
                DeleteDir(ResDefine.DataPath);
            }
        }

        /// <summary>
        /// 删除文件和子目录
        /// </summary>
        /// <param name="_dir"></param>
        private void DeleteDir(string _dir)
        {
            // Deletes every file under the folder, descending into subfolders; the folders
            // themselves stay in place.
            DirectoryInfo fileInfo = new DirectoryInfo(_dir);
            fileInfo.Attributes = FileAttributes.Normal & FileAttributes.Directory;  //这句的作用是去掉只读/隐藏等属性。
            File.SetAttributes(_dir, FileAttributes.Normal);  //这句的作用是保险起见，再去掉一次只读/隐藏等属性。（这样保证任何隐藏/只读的文件都能删除）
            string[] fileArr = Directory.GetFileSystemEntries(_dir);  //获取文件列表。
            foreach (string file in fileArr)
            {
                if (File.Exists(file))
                    File.Delete(file); //如果是文件，直接删除就可以了。
                else
                    DeleteDir(file); //如果是文件夹，递归清空子文件夹。
            }
        }

        #region 更新流程函数
        /// <summary>
        /// 改变当前状态
        /// </summary>
        /// <param name="updateState"></param>
        public void ChangeState(UpdateStateEnum updateState)
        {
            // Setting the current state again does nothing: there is no signal and preUpdateState
            // keeps its value.
            if (this.updateState != updateState)
            {
                preUpdateState = this.updateState;
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新管理器状态变化为:{0}！！---->>>", updateState.ToString());
                }
                this.updateState = updateState;
                SignalSystem.FireSignal(SignalId.Update_StateChange, updateState);
            }
        }

        /// <summary>
        /// 检查网络
        /// </summary>
        private bool CheckNet()
        {
            var net = Application.internetReachability;
            if (net == NetworkReachability.NotReachable)
            {
                ChangeState(UpdateStateEnum.NoNet);
                return false;
            }
            else if (net == NetworkReachability.ReachableViaCarrierDataNetwork && !ResDefine.AllowDowloadFromWWAN)
            {
                ChangeState(UpdateStateEnum.NoWifi);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="infile"></param>
        /// <param name="outfile"></param>
        private IEnumerator CopyFile(string infile, string outfile)
        {
            if (OpenDebug)
            {
                Debug.LogWarningFormat("开始拷贝文件从{0}到{1}---->>>", infile, outfile);
            }
            // Paths inside a jar cannot be read with File APIs, so the bytes are fetched with WWW
            // and written out.
            if (infile.Contains("jar:"))
            {
                WWW wepReq = new WWW(infile);
                yield return wepReq;
                File.WriteAllBytes(outfile, wepReq.bytes);
                wepReq.Dispose();
                yield break;
            }
            // Overwrites outfile if it already exists.
            File.Copy(infile, outfile, true);
            if (OpenDebug)
            {
                Debug.LogWarningFormat("结束拷贝文件从{0}到{1}---->>>", infile, outfile);
            }
        }

        /// <summary>
        /// 尝试从内部读取文件
        /// </summary>
        /// <param name="infile"></param>
        private IEnumerator ReadInSideFile(string infile)
        {
            var fileName = Path.GetFileNameWithoutExtension(infile);
            // The file is copied into the data folder as .bin, read into JsonTemp, then deleted;
            // this lets a jar path be read as text too.
            string temp = ResDefine.DataPath + fileName + ".bin";
            yield return CopyFile(infile, temp);
            JsonTemp = File.ReadAllText(temp);
            File.Delete(temp);
        }

        /// <summary>
        /// 尝试从网络读取文件
        /// </summary>
        /// <param name="url"></param>
        private IEnumerator ReadWebFile(string url)
        {
            if (OpenDebug)
            {
                Debug.LogWarningFormat("开始下载---->>>{0}", url);
            }
            WWW wepReq = new WWW(url);
            yield return wepReq;
            if (OpenDebug)
            {
                Debug.LogWarningFormat("结束下载---->>>{0}", url);
            }
            // On error JsonTemp is set empty, and callers treat an empty JsonTemp as failure.
            if (wepReq.error != null)
            {
                if (OpenDebug)
                {
                    Debug.LogError(wepReq.error);
                }
                UpdateTips.Instance.Initialize();
                ChangeState(UpdateStateEnum.Failed);
                JsonTemp = string.Empty;
            }
            else
            {
                stringBuilder.Clear();
                // The bytes are written to a temp file and read back, so File.ReadAllText does the
                // text decoding.
                var tempPath = stringBuilder.Append(ResDefine.DataPath).Append("_temp_Net").ToString();
                File.WriteAllBytes(tempPath, wepReq.bytes);
                JsonTemp = File.ReadAllText(tempPath);
                File.Delete(tempPath);
            }
            wepReq.Dispose();
        }

        /// <summary>
        /// 比较本地和网络Files更新文件
        /// </summary>
        private bool GetUpdateList(FilesData localData, FilesData webData)
        {
            // Merges the server list into the local one in place and reports whether anything must
            // be downloaded. Example: local {a:v1, b:v1} and server {a:v2, c:v1} give a NeedDown
            // at v2, b Delete and c added as NeedDown, with a result of true.
            List<ResData> netList = new List<ResData>();
            bool IsExistErrorVer = false;
            localData.OnAfterDeserialize();
            webData.OnAfterDeserialize();
            foreach (var item in localData.ResDataMap.Values)
            {
                // Local entries missing from the server are marked Delete but kept in the map, so
                // CheakDownLoadFile later deletes their files.
                if (!webData.ResDataMap.ContainsKey(item.ResName))
                {
                    item.ResState = ResUpdateState.Delete;
                    continue;
                }
                var netVar = webData.ResDataMap[item.ResName];
                if (!item.ResVer.Equals(netVar.ResVer))
                {
                    item.ResState = ResUpdateState.NeedDown;
                    // The local entry takes the server version, which DownLoadFile uses to build
                    // the download URL.
                    item.ResVer = netVar.ResVer;
                    IsExistErrorVer = true;
                }
                // Each matched server entry is removed, so only files new on the server remain in
                // webData after the loop.
                webData.ResDataMap.Remove(item.ResName);
                if (item.ResState != ResUpdateState.Delete)
                {
                    // An entry still NeedDown from an earlier run that did not finish also
                    // triggers a download, even when the versions match.
                    if (item.ResState == ResUpdateState.NeedDown)
                    {
                        IsExistErrorVer = true;
                    }
                    netList.Add(item);
                }
            }
            if (webData.ResDataMap.Count > 0)          
            {
                //有新文件需要下载
                foreach (var item in webData.ResDataMap.Values)
                {
                    IsExistErrorVer = true;
                    item.ResState = ResUpdateState.NeedDown;
                    netList.Add(item);
                    // New server files join the local list so their state gets saved.
                    localData.AddResData(item);
                }
            }
            // Saves the merged list, NeedDown states included, so an interrupted download is
            // resumed on the next check.
            SaveUpdateData();
            return IsExistErrorVer;
        }

        /// <summary>
        /// 发出当前更新进度
        /// </summary>
        private void UpdateProgress()
        {
            // Copies the download manager's running byte total into the current counter before
            // signalling.
            progress.curDownSize = DownloadMgr.TotalDownSize;
            if (OpenDebug)
            {
                Debug.LogFormat("游戏更新下载进度{0}MB/{1}MB,{2}% ！！---->>>", progress.CurDownSize.ToString("0.0"),progress.NeedDownSize.ToString("0.0"), progress.DownProgress.ToString("P1"));
            }
            SignalSystem.FireSignal(SignalId.Update_ProgresssChange, progress);
        }


        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // Publishes the server base URL through ResDefine.WebUrl, which the check and download
            // stages read.
            ResDefine.WebUrl = WebUrl;
            CreateDir();
            DownloadMgr = DownloadManager.Instance;
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Uninitialize()
        {
            Resources.UnloadUnusedAssets();
            // Saves the list so any states changed since the last save are written to disk.
            SaveUpdateData();
        }

        /// <summary>
        /// 开始更新
        /// </summary>
        public void StartUpdate(Action updateOverCallBack)
        {
            // Keeps the callback that RunUpdateFunc calls when it reaches Success.
            updateOverCallAction = updateOverCallBack;
            StartCoroutine(RunUpdateFunc());
        }

        /// <summary>
        /// 执行更新
        /// </summary>
        public void RunUpdate()
        {
            StartCoroutine(RunUpdateFunc());
        }

        /// <summary>
        /// 重新开始更新
        /// </summary>
        public void ReStartUpdate()
        {
            // Example: a download failure changes UpdateFile to Failed, so preUpdateState is
            // UpdateFile and the restart runs the download stage again.
            ChangeState(preUpdateState);
            StartCoroutine(RunUpdateFunc());
        }
        /// <summary>
        /// 保存更新数据记录
        /// </summary>
        public void SaveUpdateData()
        {
            // With no Files.txt on disk, outFilesData is null and nothing is saved.
            if (outFilesData == null)
            {
                return;
            }
            if (OpenDebug)
            {
                Debug.LogWarning("开始保存最新UpdateData！！---->>>");
            }
            // Written as indented JSON, in the same format the outFilesData getter reads.
            var jsonText = JsonUtility.ToJson(outFilesData, true);
            File.WriteAllText(ResDefine.DataPath + "Files.txt", jsonText);
            if (OpenDebug)
            {
                Debug.LogWarning("结束保存最新UpdateData！！---->>>");
            }
        }
        /// <summary>
        /// 更新Loop
        /// </summary>
        private IEnumerator RunUpdateFunc()
        {
            if (OpenDebug)
            {
                Debug.LogWarning("进入更新数据流程！！---->>>");
            }
            //-------------各种应该结束的状态---------------
            if (updateState <= UpdateStateEnum.WaitDownFile)
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新数据异常:{0}！！---->>>", updateState.ToString());
                }
                yield break;
            }
            //-------------首次检查首包解压更新---------------
            if (updateState == UpdateStateEnum.CheakFristExtract)
            {
                yield return StartCoroutine(CheakFristExtract());
            }
            if (updateState <= UpdateStateEnum.WaitDownFile)
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新数据异常:{0}！！---->>>", updateState.ToString());
                }
                yield break;
            }

            //-------------首包数据解压更新---------------
            if (updateState == UpdateStateEnum.FristExtract)
            {
                yield return StartCoroutine(FirstExtract());
            }
            if (updateState <= UpdateStateEnum.WaitDownFile)
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新数据异常:{0}！！---->>>", updateState.ToString());
                }
                yield break;
            }

            //-------------检查是否需要更新---------------
            if (updateState == UpdateStateEnum.CheakUpdateFile)
            {
                // A check that finds files to fetch sets WaitDownFile, which stops the run here.
                // Changing the state to UpdateFile and calling RunUpdate then resumes at the
                // download stage.
                yield return StartCoroutine(CheakDownLoadFile());
            }
            if (updateState <= UpdateStateEnum.WaitDownFile)
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新数据异常:{0}！！---->>>", updateState.ToString());
                }
                yield break;
            }
            //-------------下载文件---------------
            if (updateState == UpdateStateEnum.UpdateFile)
            {
                yield return StartCoroutine(DownLoadFile());
            }
            if (updateState <= UpdateStateEnum.WaitDownFile)
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("更新数据异常:{0}！！---->>>", updateState.ToString());
                }
                yield break;
            }

            // The callback runs only when the run reaches Success and is cleared afterwards, so it
            // fires once.
            if (updateState == UpdateStateEnum.Success)
            {
                if (updateOverCallAction != null)
                {
                    updateOverCallAction();
                    updateOverCallAction = null;
                }
            }
        }


        //检查首包解压更新
        private IEnumerator CheakFristExtract()
        {
            if (OpenDebug)
            {
                Debug.LogWarning("进入首包更新版本检测流程！！---->>>");
            }
            stringBuilder.Clear();
            var inFilesPath = stringBuilder.Append(ResDefine.StreamPath).Append("Files.txt").ToString();
            // Loads the packaged file list into JsonTemp, which is parsed on the next line.
            yield return ReadInSideFile(inFilesPath);//宏的原因需要  主动拷贝
            inFilesData = JsonUtility.FromJson<FilesData>(JsonTemp);
            inFilesData.OnAfterDeserialize();
            stringBuilder.Clear();
            var outFilesPath = stringBuilder.Append(ResDefine.DataPath).Append("Files.txt").ToString();
            // With no saved list, the data folder is emptied and the packaged list becomes the
            // saved one; its entries decide what FirstExtract copies.
            if (outFilesData == null)//本地存储为空 第一次构建
            {
                ClearDir();
                yield return CopyFile(inFilesPath, outFilesPath);//第一次构建文件直接读取内部保存文件
                ChangeState(UpdateStateEnum.FristExtract);
            }
            else
            {
                int compare = inFilesData.AppVersion.CompareTo(outFilesData.AppVersion);
                // A newer packaged version replaces the saved list. Resetting the cache makes the
                // next read load the copied file.
                if (compare > 0)//说明当前是内嵌更新包
                {
                    ClearDir();
                    yield return CopyFile(inFilesPath, outFilesPath);
                    _outFilesData=null;
                    ChangeState(UpdateStateEnum.FristExtract);
                }
                else if (compare == 0)//说明当前不是内嵌更新包
                {
                    // Same version: FirstExtract still runs so entries left in FirstExtract state
                    // by an interrupted copy are finished.
                    ChangeState(UpdateStateEnum.FristExtract);
                }
                else
                {
                    // A newer saved list comes from earlier downloads, so extraction is skipped.
                    ChangeState(UpdateStateEnum.CheakUpdateFile);
                }
            }
        }

        /// <summary>
        /// 解压安装包内资源(分两种情况)
        /// </summary>
        private IEnumerator FirstExtract()
        {
            if (OpenDebug)
            {
                Debug.LogWarning("进入首包数据更新流程！！---->>>");
            }
            progress.Clear();
            long totalSize = 0;
            var needFirstList = new List<ResData>();
            // Only entries still in the FirstExtract state are copied.
            foreach (var item in outFilesData.ResDataMap.Values)
            {
                if (item.ResState != ResUpdateState.FirstExtract)
                {
                    continue;
                }
                totalSize += item.ResSize;
                needFirstList.Add(item);
            }
            // Nothing left to extract moves straight on to the server check.
            if (needFirstList.Count == 0)
            {
                ChangeState(UpdateStateEnum.CheakUpdateFile);
                yield break;
            }
            IsFristExtract = true;
            for (int i = 0; i < needFirstList.Count; i++)
            {
                var resData = needFirstList[i];
                stringBuilder.Clear();
                var inZipPath = stringBuilder.Append(ResDefine.StreamPath).Append(resData.ResName).ToString();
                stringBuilder.Clear();
                var outResPath = stringBuilder.Append(ResDefine.DataPath).Append(resData.ResName).ToString();
                yield return CopyFile(inZipPath, outResPath);
                // States are saved once after the loop, so an interrupted copy leaves them
                // FirstExtract on disk and the work is repeated next time.
                resData.ResState = ResUpdateState.Normal;
            }
            SaveUpdateData();
            ChangeState(UpdateStateEnum.CheakUpdateFile);
        }

        /// <summary>
        /// 检查是否需要更新
        /// </summary>
        private IEnumerator CheakDownLoadFile()
        {
            if (OpenDebug)
            {
                Debug.LogWarning("开始更新文件版本检测流程！！---->>>");
            }
            // Resets the download manager's byte total so the progress counts start fresh for this
            // check.
            DownloadMgr.ResetCurDonwSize();
            progress.Clear();
            stringBuilder.Clear();
            var listUrl = stringBuilder.Append(ResDefine.WebUrl).Append("Files.txt").ToString();
            yield return ReadWebFile(listUrl);
            // An empty JsonTemp means the download failed; ReadWebFile has already set Failed, so
            // this second change does nothing.
            if (JsonTemp.Equals(string.Empty))
            {
                ChangeState(UpdateStateEnum.Failed);
                yield break;
            }
            var netFilesData = JsonUtility.FromJson<FilesData>(JsonTemp);
            if (OpenDebug)
            {
                Debug.LogWarningFormat("当前服务器版本---->>>{0}",netFilesData.AppVersion.ToString());
            }
            if (OpenDebug)
            {
                Debug.LogWarningFormat("当前本地版本---->>>{0}",outFilesData.AppVersion.ToString());
            }
            // The version methods decide three outcomes: update, keep a newer local copy, or fail
            // with TooOld.
            bool canUpdate = outFilesData.AppVersion.CanUpdateTo(netFilesData.AppVersion);

            if (canUpdate)
            {
                if (GetUpdateList(outFilesData, netFilesData))
                {
                    downList.Clear();
                    foreach (var item in outFilesData.ResDataMap.Values)
                    {
                        stringBuilder.Clear();
                        var outFilePath = stringBuilder.Append(ResDefine.DataPath).Append(item.ResPath).ToString();
                        switch (item.ResState)
                        {
                            case ResUpdateState.NeedDown:
                                // The outdated local file is removed before its replacement is
                                // queued.
                                if (File.Exists(outFilePath))
                                {
                                    File.Delete(outFilePath);
                                }
                                downList.Add(item);
                                // The needed size is the sum of the compressed sizes of all queued
                                // files.
                                progress.needDownSize += item.ResZipSize;
                                break;
                            case ResUpdateState.Delete:
                                if (OpenDebug)
                                {
                                    Debug.LogWarningFormat("删除过期文件！！---->>>{0}", item.ResName);
                                }
                                // Files the server no longer lists are deleted from disk.
                                if (File.Exists(outFilePath))
                                {
                                    File.Delete(outFilePath);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    UpdateTips.Instance.Initialize();
                    // WaitDownFile ends the current run after the list is built.
                    ChangeState(UpdateStateEnum.WaitDownFile);
                }
                else
                {
                    ChangeState(UpdateStateEnum.Success);
                }
            }
            else
            {
                // Not updatable and not newer means the local data is too old to update this way.
                bool isHighVersion = outFilesData.AppVersion.IsHighVersionTo(netFilesData.AppVersion);
                if (isHighVersion)//说明本地有高版本数据
                {
                    if (OpenDebug)
                    {
                        Debug.LogWarningFormat("本地为高版本无需更新！！---->>>{0}", outFilesData.AppVersion.ToString());
                    }
                    ChangeState(UpdateStateEnum.Success);
                }
                else
                {
                    UpdateTips.Instance.Initialize();
                    ChangeState(UpdateStateEnum.TooOld);
                }
            }
        }

        /// <summary>
        /// 下载回调
        /// </summary>
        /// <param name="downloadRequest"></param>
        private void DownLoadCallBack(DownloadRequest downloadRequest)
        {
            // Param is the ResData passed to StartDownload in DownLoadFile.
            var resData = downloadRequest.Param as ResData;
            if (downloadRequest.IsSuccess)
            {
                // The state check means a repeated success callback for a file does not lower the
                // count twice.
                if (resData.ResState == ResUpdateState.NeedDown)
                {
                    curDownCount--;
                    resData.ResState = ResUpdateState.Normal;
                }
            }
            else if (resData.ResState != ResUpdateState.NeedDown)
            {
                // Failures for files that are not waiting on a download are ignored.
                return;
            }
            else
            {
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("文件{0}下载失败！！---->>>", resData.ResName);
                }
                // One failed file fails the whole stage, which ends the polling loop in
                // DownLoadFile.
                ChangeState(UpdateStateEnum.Failed);
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private IEnumerator DownLoadFile()
        {
            if (OpenDebug)
            {
                Debug.LogWarning("开始下载更新文件流程！！---->>>");
            }
            // No network or blocked mobile data sets NoNet or NoWifi and ends the stage.
            if (!CheckNet())
            {
                yield break;
            }
            curDownCount = 0;
            for (int i = 0; i < downList.Count; i++)
            {
                var resData = downList[i];
                if (resData.ResState != ResUpdateState.NeedDown)
                {
                    continue;
                }
                // The count goes up before StartDownload, so a callback that arrives right away
                // still leaves the count balanced.
                curDownCount++;
                if (OpenDebug)
                {
                    Debug.LogWarningFormat("添加文件{0}到下载队列！！---->>>", resData.ResName);
                }
                // URL form: server base, then the file version as a folder, then the zip name.
                var downZipUrl = ResDefine.WebUrl + resData.ResVer + "/" + resData.ResZipName;
                DownloadMgr.StartDownload(downZipUrl, resData.ResZipName, DownLoadCallBack, resData, string.Empty);
            }
            // Polls every 0.1 s, sending progress until every queued file has succeeded or one has
            // failed.
            while (curDownCount > 0 && updateState != UpdateStateEnum.Failed)
            {
                UpdateProgress();
                yield return waitTime;
            }
            if (updateState == UpdateStateEnum.Failed)
            {
                yield break;
            }
            // Saves the Normal states of the downloaded files, so they are not fetched again.
            SaveUpdateData();
            ChangeState(UpdateStateEnum.Success);
        }
    }
}
