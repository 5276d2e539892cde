using Belralor.Network;
public class ShortMessageBaseInfo
{
    // 本邮件ID
    public ulong iMessageID;

    // 发送时间，sy = -1, mo = -1, dd = -1, hh = -1, nn = -1, ss = -1, 使用服务器均分时间
    public SysTimeData stSendTime;

    /*
	cRead： 已读 0 未读 1, 已读2
    第一个表示：server和client的读取标记
    已读2，是server专用的标记
    */
    public byte cRead;

    //发件人
    public string szSender;
    //标题
    public string szTitle;

    public ShortMessageBaseInfo()
    {
        szSender = "";
        szTitle = "";
    }
}
