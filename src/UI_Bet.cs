/*
 * Sets up the betting screen's section toggles and the black and white bet buttons.
 * UpdateSectionButton turns the room's current section into a zero-based toggle index, capped by
 * room type and player levels. It then opens, locks or forces toggles around that index. SelectBet
 * picks which of each button's on and off children is visible from a code from 0 to 3.
 */
using Weiqi.UI;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Belralor.Network;

[CustomLuaClass]
public class UI_Bet : UI_BaseToLua
{
    [SerializeField]
    private GameObject button_black;
    [SerializeField]
    private GameObject button_white;
    [SerializeField]
    private List<GameObject> SectionButton;//段位选择按钮
    
    public void UpdateSectionButton(bool CanSelect)//更新段位选择按钮
    {
        // The section is one-based, so subtracting 1 gives the index of its toggle.
        int NowSection = RoomSystem.Instance.GetNowSection()-1;
        // Only cao dao and arena rooms get the cap: index 1 at most when both players are level 49
        // or higher, otherwise index 0.
        if (RoomSystem.Instance.GetNowRoomInfo().RoomType == (byte)GameMode.GAME_MODE_CAO_DAO || RoomSystem.Instance.GetNowRoomInfo().RoomType == (byte)GameMode.GAME_MODE_ARENA)
        {
            if (RoomSystem.Instance.GetNowRoomInfo().BlackLevel >= 49 && RoomSystem.Instance.GetNowRoomInfo().WhiteLevel >= 49)
            {
                if(NowSection > 1)
                {
                    NowSection = 1;
                }
            }
            else
            {
                NowSection = 0;
            }
        }
        for(int i=0;i<SectionButton.Count;i++)
        {
            // Toggles below the section stay open when selection is allowed, and are switched off
            // and locked when it is not.
            if(i<NowSection)
            {
                if(CanSelect)
                {
                    SectionButton[i].GetComponent<Toggle>().interactable = true;
                }
                else
                {
                    SectionButton[i].GetComponent<Toggle>().isOn = false;
                    SectionButton[i].GetComponent<Toggle>().interactable = false;
                }
            }
            else if(i == NowSection)
            {
                // When selection is not allowed the current section's toggle is forced on and
                // locked, so it is the only choice.
                if (CanSelect)
                {
                    SectionButton[i].GetComponent<Toggle>().interactable = true;
                }
                else
                {
                    SectionButton[i].GetComponent<Toggle>().isOn = true;
                    SectionButton[i].GetComponent<Toggle>().interactable = false;
                }
            }
            else
            {
                // A selected toggle above the section hands the selection to the current section's
                // toggle before it is switched off and locked; for example section index 1 with
                // toggle 3 on moves the choice to toggle 1.
                if(SectionButton[i].GetComponent<Toggle>().isOn)
                {
                    SectionButton[NowSection].GetComponent<Toggle>().isOn = true;
                }
                SectionButton[i].GetComponent<Toggle>().isOn = false;
                SectionButton[i].GetComponent<Toggle>().interactable = false;
            }
        }
    }

    public void SelectBet(byte CanSelect)//选定下注
    {
        // 0 lights white only, 1 lights black only, 2 turns both off and 3 turns both on; any
        // other value leaves the buttons as they are.
        switch(CanSelect)
        {
            case 0:
                button_black.transform.FindChild("blackbuttonOn").gameObject.SetActive(false);
                button_black.transform.FindChild("blackbuttonOff").gameObject.SetActive(true);
                button_white.transform.FindChild("whitebuttonOn").gameObject.SetActive(true);
                button_white.transform.FindChild("whitebuttonOff").gameObject.SetActive(false);
                break;
            case 1:
                button_black.transform.FindChild("blackbuttonOn").gameObject.SetActive(true)
                    ;
                button_black.transform.FindChild("blackbuttonOff").gameObject.SetActive(false);
                button_white.transform.FindChild("whitebuttonOn").gameObject.SetActive(false);
                button_white.transform.FindChild("whitebuttonOff").gameObject.SetActive(true);
                break;
            case 2:
                button_black.transform.FindChild("blackbuttonOn").gameObject.SetActive(false);
                button_black.transform.FindChild("blackbuttonOff").gameObject.SetActive(true);
                button_white.transform.FindChild("whitebuttonOn").gameObject.SetActive(false);
                button_white.transform.FindChild("whitebuttonOff").gameObject.SetActive(true);
                break;
            case 3:
                button_black.transform.FindChild("blackbuttonOn").gameObject.SetActive(true);
                button_black.transform.FindChild("blackbuttonOff").gameObject.SetActive(false);
                button_white.transform.FindChild("whitebuttonOn").gameObject.SetActive(true);
                button_white.transform.FindChild("whitebuttonOff").gameObject.SetActive(false);
                break;
        }
    }
}
