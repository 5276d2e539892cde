/*
 * Watches this object's RectTransform height and reports how much it has grown, once, through the
 * delegate the first time it differs from the height read in Start.
 */
using UnityEngine;

public class ContentSizeFilerChange : MonoBehaviour
{
    public delegate void DelegateContentChange(float _addHeight);
    public DelegateContentChange DelegateContentChangeInst;

    float m_initHeight;
    bool m_isChnage = true;
	// Use this for initialization
	void Start () 
    {
        m_initHeight = this.GetComponent<RectTransform>().sizeDelta.y;
	}
	
	// Update is called once per frame
    void Update()
    {
        if (m_isChnage)
        {
            if (!(m_initHeight == this.GetComponent<RectTransform>().sizeDelta.y))
            {
                DelegateContentChangeInst(this.GetComponent<RectTransform>().sizeDelta.y - m_initHeight);
                // Cleared after the first report, so later height changes are ignored; for example
                // a height going from 100 to 160 sends 60 once.
                m_isChnage = false;
            }
        }
    }
}
