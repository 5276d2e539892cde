/*
 * Marks a board point with a row line and a column line moved to the point's grid position. The
 * cell size is multiplied by the screen scale, so SetScreenScale must run before ShowPiecePos for
 * the lines to land on scaled cells.
 */
using UnityEngine;



public class PiecePosNode : MonoBehaviour
{
    [SerializeField]
    private Vector2 _pieceSize;

    [SerializeField]
    private RectTransform _colEffect;

    [SerializeField]
    private RectTransform _rowEffect;

    [SerializeField]
    private int _col;

    [SerializeField]
    private int _row;

    /// <summary>
    /// 显示棋子位置
    /// </summary>
    /// <param name="col"></param>
    /// <param name="row"></param>
    public void ShowPiecePos(int col, int row)
    {
        _col = col;
        _row = row;
        // Rows go down and columns go right from the anchor; with a cell of 40 by 40, column 3 and
        // row 2 put the column line at x 120 and the row line at y -80.
        _rowEffect.anchoredPosition3D = new Vector3(0, -_row * _pieceSize.y, 0);
        _colEffect.anchoredPosition3D = new Vector3(_col * _pieceSize.x, 0, 0);

        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void HidePiecePos()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 设置屏幕缩放比例
    /// </summary>
    /// <param name="scale"></param>
    public void SetScreenScale(float scale)
    {
        // The scale compounds on every call: calling it twice with 2 leaves the cell and both
        // lines four times their first size.
        _pieceSize = new Vector2(_pieceSize.x * scale, _pieceSize.y * scale);

        _colEffect.sizeDelta = new Vector2(_colEffect.sizeDelta.x * scale, _colEffect.sizeDelta.y * scale);
        _rowEffect.sizeDelta = new Vector2(_rowEffect.sizeDelta.x * scale, _rowEffect.sizeDelta.y * scale);
    }
}
