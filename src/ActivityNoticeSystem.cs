/*
 * Downloads announcement JSON from the URL in locale entry 3701, decodes it into Notice, then
 * patches it. A built-in rules notice fills an empty game notice list. When locale entry 3702 is
 * "1", the rules notice and a fixed monthly tournament replace the server data. A tournament
 * description containing the locale 3502 marker has its image fetched into a sprite, and only then
 * does the announcement UI open.
 */
using UnityEngine;
using System.Collections;
using Weiqi;
using Weiqi.UI;
using Utility;

public class ActivityNoticeSystem : BelralorSingleton<ActivityNoticeSystem>
{
    public ActivityNoticeSystem()
    {

    }
    /// <summary>
    /// Stays null until a download succeeds; a failed request keeps the previous value.
    /// </summary>
    public NoticeStr Notice { get; set; }

    public override void Initialize()
    {
        UIManager.Instance.StartCoroutine(GetActivityNotice());
    }
    public override void Uninitialize()
    {
    }

    public IEnumerator GetActivityNotice()
    {
        string registerMsg = string.Empty;
        WWW www = new WWW(UnityLuaUtils.GetLocaleString("3701"));
        // Suspends until the request finishes, so this must run through StartCoroutine.
        yield return www;
        if (www.error != null)
        {

            // On failure only a reminder appears; Notice is untouched and the screen never opens.
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3307"));
            www.Dispose();
        }
        else
        {
            registerMsg = System.Text.Encoding.GetEncoding(936).GetString(www.bytes); //936是国内gb2312
            www.Dispose();

            Notice =  JsonUtility.FromJson<NoticeStr>(registerMsg);
            // Flag "1" forces the rules notice even when the server sent notices.
            if (Notice.GameNotice.Length == 0|| UnityLuaUtils.GetLocaleString("3702") == "1")
            {
                ActivityStr activity = new ActivityStr
                {
                    title = "围棋基础",
                    content =
                        "围棋通常由两个人进行对局，对局时一方执黑棋，另一方执白棋。\n围棋应从空棋盘开始对局。\n在现代围棋对局中，执黑棋的一方应先下子，执白棋的一方随后下子。\n围棋对局时，双方应该轮流在棋盘上下子，每方每次只能在棋盘上下一个子。\n棋子下在棋盘上之后就再也不能移动，直至终局。\n对局双方可自由地在棋盘上下子，并根据己方的意愿相互围地，直至终局。\n终局计算胜负时，围得地多者胜。",
                    insertdate = string.Empty
                };
             
                Notice.GameNotice = new [] {activity};
               
            }
            if (UnityLuaUtils.GetLocaleString("3702") == "1")
            {
                GameStr gamenotice = new GameStr
                {
                    racename = "棋友友谊赛",
                    regdate = "每月15号",
                    requirements = "围棋爱好者",
                    playingtime = "每月20号",
                    reward = "100活跃度",
                    gamedescription = UnityLuaUtils.GetLocaleString("3405"),
                    inserttime = "www.baidu.com"

                };
                Notice.ActivityNotice = gamenotice;
            }
       
            if (GamedescriptionIsUrl(Notice.ActivityNotice.gamedescription))
            {
                WWW imagewww = new WWW(Notice.ActivityNotice.gamedescription);
                yield return imagewww;
                // A failed image download is ignored: GamedescriptionImage keeps its earlier value
                // and the screen still opens.
                if (imagewww.error == null)
                {
                    // The sprite spans the whole texture, with its pivot at the bottom-left
                    // corner.
                    Notice.GamedescriptionImage = Sprite.Create(imagewww.texture, new Rect(0, 0, imagewww.texture.width, imagewww.texture.height), new Vector2(0, 0));
                }
                imagewww.Dispose();
                
            }

            UIManager.Instance.ShowUI("ui_activity_notice");

        }
   
    }

    /// <summary>
    /// Null or empty text is never a URL; otherwise this is a plain substring test against locale
    /// entry 3502.
    /// </summary>
    public  bool GamedescriptionIsUrl(string info)
    {
        bool isUlr = false;
        if (string.IsNullOrEmpty(info))
            return isUlr;
        if (info.Contains(UnityLuaUtils.GetLocaleString("3502")))
        {
            isUlr = true;
        }

        return isUlr;
    }
}
