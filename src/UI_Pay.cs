/*
 * Top-up panel. Five preset buttons send fixed amounts, and a custom field sends whatever number
 * the player typed to the SDK's Pay. When editing ends, the custom amount is clamped to the
 * min/max range. The panel then shows that amount times 100, plus a bonus worked out from tiered
 * thresholds and their matching factors, all set in the inspector.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

public class UI_Pay : UI_Base
{
    [SerializeField]
    private Button m_item1Btn;
    [SerializeField]
    private Button m_item2Btn;
    [SerializeField]
    private Button m_item3Btn;
    [SerializeField]
    private Button m_item4Btn;
    [SerializeField]
    private Button m_item5Btn;

    [SerializeField]
    private Button m_customValueBtn;
    [SerializeField]
    private InputField m_customValueinputValue;
    [SerializeField]
    private Text m_customValueText;
    [SerializeField]
    private Text m_customAddValueText;

    /// <summary>
    /// Must hold at least five entries, because the preset buttons read indexes 0 to 4.
    /// </summary>
    [SerializeField]
    private List<int> m_payLevelValue;

    [SerializeField]
    private int m_customMax;

    [SerializeField]
    private int m_customMin;

    [SerializeField]
    private List<float> m_addFactor;

    /// <summary>
    /// Thresholds must be in ascending order, and m_addFactor must be at least as long, because the
    /// loop pairs the two lists by index.
    /// </summary>
    [SerializeField]
    private List<int> m_addLevel;

    public override void OnLoaded()
    {
        m_item1Btn.onClick.AddListener(()=> { _onPayItemClick(m_payLevelValue[0]); });
        m_item2Btn.onClick.AddListener(() => { _onPayItemClick(m_payLevelValue[1]); });
        m_item3Btn.onClick.AddListener(() => { _onPayItemClick(m_payLevelValue[2]); });
        m_item4Btn.onClick.AddListener(() => { _onPayItemClick(m_payLevelValue[3]); });
        m_item5Btn.onClick.AddListener(() => { _onPayItemClick(m_payLevelValue[4]); });
        m_customValueBtn.onClick.AddListener( ()=> 
        {
            // An empty field sends nothing, while any other text is converted and sent as the
            // amount.
            if(string.IsNullOrEmpty(m_customValueinputValue.text))
            {
                return;
            }
            _onPayItemClick(System.Convert.ToInt32(m_customValueinputValue.text)); 
        });

        m_customValueinputValue.onEndEdit.AddListener(_onInputValueEndEdit);
    }

    public void _onPayItemClick(int _value)
    {
        Debug.Log(_value);
        UnitySingleton<TeltaTroSystem>.Instance.Pay(_value);
    }

    public void _onInputValueEndEdit(string _value)
    {
        if(string.IsNullOrEmpty(_value))
        {
            return;
        }
        // Clamping writes the bound back into the field, so the field text matches the value used
        // for display and any later custom send.
        long parsed;
        if (!long.TryParse(_value, out parsed))
        {
            return;
        }
        int value = (int)System.Math.Max(int.MinValue, System.Math.Min(int.MaxValue, parsed));
        if (value > m_customMax)
        {
            m_customValueinputValue.text = m_customMax.ToString();
            value = m_customMax;
        }
        if (value < m_customMin)
        {
            m_customValueinputValue.text = m_customMin.ToString();
            value = m_customMin;
        }
        m_customValueText.text = (value * 100).ToString();
        float factor = 0;
        // Keeps the factor of the highest threshold the value reaches. With levels [30,100] and
        // factors [0.1,0.2], a value of 50 passes 30 (factor 0.1) and stops at 100, so the factor
        // is 0.1. A value below every threshold keeps 0.
        for (int i = 0; i < m_addLevel.Count; i++)
        {
            if (value < m_addLevel[i])
            {
                break;
            }
            else
            {
                factor = m_addFactor[i];
            }
        }
        // For value 50 and factor 0.1, this gives 50*100*0.1 = 500.
        int addValue = System.Convert.ToInt32(value * 100 * factor);
        // With no bonus, the bonus label's whole parent object is hidden rather than showing 0.
        if (addValue == 0)
        {
            m_customAddValueText.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            m_customAddValueText.transform.parent.gameObject.SetActive(true);
            m_customAddValueText.text = addValue.ToString();
        }
    }
}
