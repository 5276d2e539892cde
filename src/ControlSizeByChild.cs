/*
 * Resizes this object to the summed heights of its children, then grows or sets the parent's
 * height from that sum. It forces the parent's vertical layout to rerun, and takes later growth
 * reported by the listed ContentSizeFilerChange components through their delegate.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ControlSizeByChild : MonoBehaviour
{
    [SerializeField]
    private List<RectTransform> m_childList;

    [SerializeField]
    private List<ContentSizeFilerChange> m_contentSize;

    private Vector2 m_gap;

    public void Start()
    {
        Vector2 _tempContentSize = this.transform.parent.GetComponent<RectTransform>().sizeDelta;
        // Adds 1.2 times the children's total to the parent; children of 100 and 50 with no gap
        // make this object 150 and add 180 to the parent.
        _tempContentSize.y += ChangeHeight() * 1.2f;
        this.transform.parent.GetComponent<RectTransform>().sizeDelta = _tempContentSize;
        this.transform.parent.GetComponent<VerticalLayoutGroup>().SetLayoutVertical();
        foreach (var item in m_contentSize)
        {
            // The delegates are hooked only after the first resize, so growth is forwarded only
            // from this point on.
            item.DelegateContentChangeInst = AddContentSize;
        }
    }

    public void SetContent()
    {
        Vector2 _tempContentSize = this.transform.parent.GetComponent<RectTransform>().sizeDelta;
        // Unlike Start this replaces the parent height rather than adding to it, so it can be
        // called again without piling up.
        _tempContentSize.y = ChangeHeight() * 1.2f;
        this.transform.parent.GetComponent<RectTransform>().sizeDelta = _tempContentSize;
        this.transform.parent.GetComponent<VerticalLayoutGroup>().SetLayoutVertical();
    }

    public void AddContentSize(float _addHeight)
    {
        Vector2 _tempContentSize = this.transform.parent.GetComponent<RectTransform>().sizeDelta;
        // Adds the raw reported growth with no 1.2 factor and does not rerun the layout group.
        _tempContentSize.y += _addHeight;
        this.transform.parent.GetComponent<RectTransform>().sizeDelta =_tempContentSize;
    }

    public float ChangeHeight()
    {
        float _sum = 0;
        for (int i = 0; i < this.transform.childCount; i++)
        {
            _sum += this.transform.GetChild(i).GetComponent<RectTransform>().sizeDelta.y;
        }
        // Only direct children are counted, plus the vertical part of the gap.
        _sum += m_gap.y;

        Vector2 _tempChildSize = this.GetComponent<RectTransform>().sizeDelta;
        _tempChildSize.y = _sum;
        this.GetComponent<RectTransform>().sizeDelta = _tempChildSize;


        return _tempChildSize.y;
    }
}
