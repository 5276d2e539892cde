// Screens: opened by name through UIManager from their views, their buttons reaching the screen code,
// the window stack going back, and the plain message box running its callbacks.
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;
using Xunit;

[Collection("Engine")]
public class UiTests
{
    /// <summary>
    /// xUnit builds the class anew for each test, so each one starts on a reset and restarted
    /// engine.
    /// </summary>
    public UiTests()
    {
        Engine.Reset();
        Engine.Start();
    }

    /// <summary>
    /// Looks up a child by path under the screen, failing with the missing path rather than with a
    /// NullReferenceException on GetComponent.
    /// </summary>
    static T Find<T>(Component screen, string path) where T : Component
    {
        Transform t = screen.transform.Find(path);
        Assert.True(t != null, "no " + path);
        return t.GetComponent<T>();
    }

    [Fact]
    public void WindowsShownByName_LoadOnce_HideTheOneBelow_AndNavigatorBackReturns()
    {
        UIManager ui = UIManager.Instance;
        UI_Base main = ui.ShowUI("ui_main");
        // Showing a second window deactivates the one below it and makes it current.
        UI_Base register = ui.ShowUI("ui_register");

        Assert.IsType<UI_Register>(register);
        Assert.Equal("ui_register", ui.CurrentUIName);
        Assert.False(main.gameObject.activeSelf);
        // The level dropdown holds 21 options once the screen is loaded.
        Assert.Equal(21, Find<Dropdown>(register, "dropdown_level").options.Count);

        Find<InputField>(register, "input_account").text = "someone";
        // NavigatorBack hides the top window and reactivates the one below, which becomes current
        // again.
        ui.NavigatorBack();
        Assert.False(register.gameObject.activeSelf);
        Assert.True(main.gameObject.activeSelf);
        Assert.Same(main, ui.GetCurrentWindow());

        // Shown again: the same object, and PreShow cleared the form.
        Assert.Same(register, ui.ShowUI("ui_register"));
        Assert.Equal(string.Empty, Find<InputField>(register, "input_account").text);
    }

    [Fact]
    public void ServerListDialog_ClickOnAnItemPicksThatServerAndCloses()
    {
        UIManager ui = UIManager.Instance;
        ui.ShowUI("ui_main");
        UI_Base dialog = ui.ShowUI("ui_changeServer");
        // The server list opens as a dialog, so the current window name stays ui_main.
        Assert.Equal("ui_main", ui.CurrentUIName);

        Text name = Find<Text>(dialog, "scrollrect/Content/item0/btn/name");
        Assert.Equal(LocalConfigSystem.Instacne.SeverListConfig[0].SeverName, name.text);
        // Cleared first so the check below passes only if the click writes the server name.
        AppConst.curServerName = string.Empty;
        Find<Button>(dialog, "scrollrect/Content/item0/btn").onClick.Invoke();

        Assert.Equal(LocalConfigSystem.Instacne.SeverListConfig[0].SeverName, AppConst.curServerName);
        Assert.False(dialog.gameObject.activeSelf);
        Assert.Equal("ui_main", ui.CurrentUIName);
    }

    [Fact]
    public void MessageBox_ShowsTheText_OkClosesThenRunsTheCallback_WhichMayOpenTheNextBox()
    {
        int calls = 0;
        // The callback counts its calls and opens a second box from inside the ok handler.
        UI_MessageBox.Show("first", "", "", () =>
        {
            calls++;
            UI_MessageBox.Show("second");
        });
        // Show returns nothing, so the box is found by its type.
        UI_MessageBox box = (UI_MessageBox)Object.FindObjectOfType(typeof(UI_MessageBox));

        Assert.Equal("first", Find<Text>(box, "m_text_content").text);
        Assert.False(Find<Button>(box, "m_btn_cancel").gameObject.activeSelf);
        Find<Button>(box, "m_btn_ok").onClick.Invoke();

        Assert.Equal(1, calls);
        // The same box object is active again: ok closed it, then the callback reopened it with
        // the second text.
        Assert.True(box.gameObject.activeSelf);
        Assert.Equal("second", Find<Text>(box, "m_text_content").text);
        // The second box was given no callback, so closing it leaves calls at 1.
        Find<Button>(box, "m_btn_close").onClick.Invoke();
        Assert.False(box.gameObject.activeSelf);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void Reminder_StaysForTheTimeGiven_ThenFadesAndCloses()
    {
        // The reminder stays for 0.2 s; the 1.5 s of engine time run below covers that and the
        // fade before it deactivates.
        UI_Reminder.OpenReminder("saved", 0.2f);
        UI_Reminder reminder = (UI_Reminder)Object.FindObjectOfType(typeof(UI_Reminder));
        Assert.Equal("saved", Find<Text>(reminder, "text_reminder").text);

        Engine.RunFor(1.5f);
        Assert.False(reminder.gameObject.activeSelf);
    }
}
