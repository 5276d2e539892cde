/*
 * One entry of the bet history list: shows the winner's side as an atlas sprite on the Image of
 * the same object.
 */
using LegendFramework;
using UnityEngine;
using UnityEngine.UI;

public class HistoryWinner : MonoBehaviour
{
    public void SetWinnerSprite(string _spriteName)
    {
        GetComponent<Image>().sprite = UIAtlasManager.Instance.GetSprite(_spriteName);
    }
}
