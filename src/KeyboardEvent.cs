/*
 * Opens the exit dialog when Escape or Q is pressed while the app is in its login or gaming state.
 */
using UnityEngine;
using Weiqi;
using Weiqi.UI;

public class KeyboardEvent : MonoBehaviour {

    //Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Q)) {
            // The state is matched by comparing its ToString text with these exact strings.
            if (Weiqi.UnitySingleton<GameApp>.Instance.GetAppCurState().ToString().Equals("Core.App.AppStateLogin")
			 || Weiqi.UnitySingleton<GameApp>.Instance.GetAppCurState().ToString().Equals("Core.App.AppStateGaming")) {
                Weiqi.UnitySingleton<UIManager>.Instance.ShowUI("ui_exit", new object[0]);
            }
		}
	}
}
