using UnityEngine;

public class DeadTagObj : MonoBehaviour
{

    public RectTransform rectTransform;
    public PieceType pieceType;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 设置标记的位置
    /// </summary>
    /// <param name="pos"></param>
    public void SetPos(Vector2 pos)
    {
        rectTransform.anchoredPosition3D = new Vector3(pos.x, pos.y, 0);
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Release()
    {
        PoolManagerExpand.Release(gameObject);
    }
}
