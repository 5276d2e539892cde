/*
 * Lists the results of an update check. The first five members are reasons for failure, the sixth
 * is the wait for the user's go-ahead, and the rest mark the progress steps, from the version check through first extraction and file download
 * to success.
 */
using UnityEngine;

namespace FrameworkRes.ResUpdate
{
    /// <summary>
    /// 更新检测错误类型
    /// </summary>
    public enum UpdateStateEnum
    {
        TooOld,             // 既安装包不能直接更新,需要重新下载安装包的错误
        NoSpace,            // 空间不足更新失败
        NoNet,              // 没有网络连接
        NoWifi,             // 允许在wifi环境下更新
        Failed,             // 未知原因导致更新失败了
        WaitDownFile,       // [准备]等待下载文件

        /// <summary>
        /// Members are numbered in declaration order, so failures take 0 to 4, waiting for the
        /// user's go-ahead is 5 (the update loop stops at these) and the progress steps start here at 6.
        /// </summary>
        CheakVersion,       // 检查版本
        CheakFristExtract,  // 检查首次解压
        FristExtract,       // 首次解压
        CheakUpdateFile,    // 检查文件更新
        UpdateFile,         // 更新文件
        Success             // 更新成功
    }
}
