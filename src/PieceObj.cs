/*
 * Draws one board stone from a Piece: black or white image by alpha, the move number in a
 * contrasting colour, and toggles for the move number, dead mark and last-move mark. Release hides
 * the number before handing the object back to the pool, so a reused stone starts with its number
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class PieceObj : MonoBehaviour
{
    public RectTransform rectTransform;

    [SerializeField]
    private Image _black;

    [SerializeField]
    private Image _white;

    [SerializeField]
    private Text _goText;           // 棋子上的棋盘步文本

    [SerializeField]
    private Image _deadTag;         // x 标记

    [SerializeField]
    private Image _lastTag;         // 棋子下的红色方块

    public bool IsMarkDead; 			// 已标记为死子

    /// <summary>
    /// 显示棋盘步数
    /// </summary>
    public void ShowPlayCount()
    {
        _goText.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏棋盘步数
    /// </summary>
    public void HidePlayCount()
    {
        _goText.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示死子标记
    /// </summary>
    public void ShowDeadTag()
    { 
        _deadTag.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏死子标记
    /// </summary>
    public void HideDeadTag()
    {
        _deadTag.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示最后一手的红色方框
    /// </summary>
    public void ShowLastTag()
    {
        _lastTag.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏最后一手的红色方框
    /// </summary>
    public void HideLastTag()
    {
        _lastTag.gameObject.SetActive(false);
    }

    /// <summary>
    /// 设置棋子数据
    /// </summary>
    /// <param name="piece"></param>
    public void SetData(Piece piece)
    {

        PieceType _pieceType = piece.PieceType;
        // An empty point hides both images with zero alpha but leaves the text colour as it was.
        if (_pieceType == PieceType.None)
        {
            _black.color = new Color(1, 1, 1, 0);
            _white.color = new Color(1, 1, 1, 0);
        }
        else if (_pieceType == PieceType.White)
        {
            _black.color = new Color(1, 1, 1, 0);
            _white.color = new Color(1, 1, 1, 1);
            // Black text on the white stone, and white text on the black stone below, keeps the
            // number readable.
            _goText.color = new Color(0, 0, 0, 1);
        }
        else
        {
            _black.color = new Color(1, 1, 1, 1);
            _white.color = new Color(1, 1, 1, 0);
            _goText.color = new Color(1, 1, 1, 1);
        }
        // A GOCount of -1 shows no number; any other value is shown as is, for example 37 shows
        // "37".
        _goText.text = piece.GOCount == -1 ? string.Empty : piece.GOCount.ToString();
    }

    /// <summary>
    /// 设置棋子的位置
    /// </summary>
    /// <param name="pos"></param>
    public void SetPos(Vector2 pos)
    {
        // Z is forced to 0 so the stone stays flat in the UI plane.
        rectTransform.anchoredPosition3D = new Vector3(pos.x, pos.y, 0);
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Release()
    {
        // The number is hidden first, so a stone taken from the pool later does not show an old
        // move number.
        HidePlayCount();

        PoolManagerExpand.Release(gameObject);//放入对象池，不释放内存
    }
}
