/*
 * Builds and runs an activity panel with two toggle tabs: a list of notices and a single event
 * card. OnLoaded wires the tabs, close and join buttons, fills both lists from
 * ActivityNoticeSystem.Instance.Notice, then hides the event tab and join button. The join button
 * is only shown while the event tab is on. The event card shows its description as text or, when
 * it is judged to be a URL, as an image that opens a link.
 */
using Belralor;
using Weiqi;
using Weiqi.UI;
using UnityEngine;
using UnityEngine.UI;

public class UI_ActivityNotice : UI_Base
{
    [SerializeField]
    private ScrollRect m_scrollrect_notice;
    [SerializeField]
    private GameObject m_notice_temp;
    [SerializeField]
    private ScrollRect m_scrollrect_game;
    [SerializeField]
    private GameObject m_game_temp;
    [SerializeField]
    private Toggle m_btn_notice;
    [SerializeField]
    private Toggle m_btn_game;
    [SerializeField]
    private Button m_btn_close;
    [SerializeField]
    private Button m_btn_join_race;

    public override void OnLoaded()
    {
        base.OnLoaded();

        m_btn_notice.onValueChanged.AddListener(delegate(bool value) 
        {
            m_scrollrect_notice.gameObject.SetActive(value);
        });

        m_btn_game.onValueChanged.AddListener(delegate(bool value) 
        {
            m_scrollrect_game.gameObject.SetActive(value);
            // The layout is rebuilt when the tab is switched, since the content was filled while
            // it was hidden.
            m_scrollrect_game.content.GetComponent<VerticalLayoutGroup>().SetLayoutVertical();
            m_btn_join_race.gameObject.SetActive(value);
        });

        m_btn_close.onClick.AddListener(delegate
        {
            UnitySingleton<UIManager>.Instance.HideUI(this);
            // Closing fires a signal as well as hiding, so listeners for FristExtract run on every
            // close.
            SignalSystem.FireSignal(SignalId.FristExtract);
        });

        m_btn_join_race.onClick.AddListener(delegate 
        {
            // Opens the join screen before this panel is hidden.
            UnitySingleton<UIManager>.Instance.ShowUI("ui_join_game");
            UnitySingleton<UIManager>.Instance.HideUI(this);
        });

        // Both lists are built once here; reopening the panel does not rebuild them unless
        // OnLoaded runs again.
        InitNotice();
        InitGame();

        m_scrollrect_game.gameObject.SetActive(false);
        m_btn_join_race.gameObject.SetActive(false);
    }

    void InitNotice()
    {
        // With no notice data the list stays empty and the game card below keeps its template
        // text.
        if (ActivityNoticeSystem.Instance.Notice == null)
        {
            return;
        }

        ActivityStr[] _notice = ActivityNoticeSystem.Instance.Notice.GameNotice;
        for (int i = 0; i < _notice.Length; i++)
        {
            GameObject _item = GameObject.Instantiate(m_notice_temp);
            // SetParent keeps the world transform by default, so the template's local position,
            // rotation and scale are copied back to lay the clone out like the template.
            _item.transform.SetParent(m_scrollrect_notice.content);
            RectTransform _rect = m_notice_temp.GetComponent<RectTransform>();
            _item.GetComponent<RectTransform>().localPosition = _rect.localPosition;
            _item.GetComponent<RectTransform>().localRotation = _rect.localRotation;
            _item.GetComponent<RectTransform>().localScale = _rect.localScale;

            OnItemVisibleActivity(_item, i);
            // Activated explicitly because the clone copies the template's active state.
            _item.SetActive(true);
        }
    }

    void InitGame()
    {
        // Exactly one card is built, whether or not notice data exists.
        GameObject _item = GameObject.Instantiate(m_game_temp);
        _item.transform.SetParent(m_scrollrect_game.content);
        RectTransform _rect = m_game_temp.GetComponent<RectTransform>();
        _item.GetComponent<RectTransform>().localPosition = _rect.localPosition;
        _item.GetComponent<RectTransform>().localRotation = _rect.localRotation;
        _item.GetComponent<RectTransform>().localScale = _rect.localScale;
        OnItemVisibleGame(_item, 0);

        _item.SetActive(true);
    }

    void OnItemVisibleActivity(GameObject _obj, int _index)
    {
        if (ActivityNoticeSystem.Instance.Notice == null)
        {
            return;
        }
        ActivityStr[] _notice = ActivityNoticeSystem.Instance.Notice.GameNotice;
        // Repeats the null and range checks so the method stays safe when called with any index.
        if (_index >= _notice.Length)
        {
            return;
        }

        // Children are found by name, so renaming text_title, text_time or text_content in the
        // template breaks the lookup with a null reference.
        _obj.transform.FindChild("text_title").GetComponent<Text>().text = _notice[_index].title;
        _obj.transform.FindChild("text_time").GetComponent<Text>().text = _notice[_index].insertdate;
        _obj.transform.FindChild("text_content").GetComponent<Text>().text = _notice[_index].content;
    }

    void OnItemVisibleGame(GameObject _obj, int _index)
    {
        if (ActivityNoticeSystem.Instance.Notice == null)
        {
            return;
        }
        GameStr _str = ActivityNoticeSystem.Instance.Notice.ActivityNotice;

        _obj.transform.FindChild("game_name").FindChild("text_value").GetComponent<Text>().text = _str.racename;
        _obj.transform.FindChild("game_join_time").FindChild("text_value").GetComponent<Text>().text = _str.regdate;
        _obj.transform.FindChild("game_join_condition").FindChild("text_value").GetComponent<Text>().text = _str.requirements;
        _obj.transform.FindChild("game_playingtime").FindChild("text_value").GetComponent<Text>().text = _str.playingtime;
        _obj.transform.FindChild("game_reward").FindChild("text_value").GetComponent<Text>().text = _str.reward;
        Transform _transGD = _obj.transform.FindChild("game_game_description").FindChild("text_value");
        // For URL descriptions the text child is hidden and its sibling urlImage is shown with the
        // loaded sprite instead.
        if (ActivityNoticeSystem.Instance.GamedescriptionIsUrl(_str.gamedescription))
        {
            _transGD.gameObject.SetActive(false);
            _transGD = _transGD.parent.FindChild("urlImage");
            _transGD.gameObject.SetActive(true);
            _transGD.GetComponent<Image>().sprite = ActivityNoticeSystem.Instance.Notice.GamedescriptionImage;

            // The click opens the value of inserttime, and no listener is added when it is empty.
            if (!string.IsNullOrEmpty(_str.inserttime))
            {
                _transGD.GetComponent<Button>().onClick.AddListener(delegate()
                {
                    TeltaTroSystem.Instance.SDKOpenURL(_str.inserttime);
                });
            }
        }
        else
        {
            // A plain description goes into the text child, and urlImage is left as the template
            // has it.
            _transGD.GetComponent<Text>().text = _str.gamedescription;
        }

    }
}
