/*
 * Sends a payment request for a preset amount when one of seven pay buttons is tapped, and works
 * out a bonus-scaled figure from a typed custom amount. OnLoaded binds button N to entry N-1 of
 * m_payLevelValue, and each tap passes that amount to the pay system. The custom path clamps the
 * typed number to int range, then picks a factor from the threshold list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;
using Belralor;
using Utility;
public class UI_IOSPay : UI_Base {


    [SerializeField] private Button m_item1Btn;

    [SerializeField] private Button m_item2Btn;

    [SerializeField] private Button m_item3Btn;

    [SerializeField] private Button m_item4Btn;

    [SerializeField] private Button m_item5Btn;

    [SerializeField] private Button m_item6Btn;

    [SerializeField] private Button m_item7Btn;

    /// <summary>
    /// Amounts for the seven buttons by index. It needs at least seven entries, or a tap throws
    /// when its handler indexes past the end.
    /// </summary>
    [SerializeField] private List<int> m_payLevelValue;

    [SerializeField] private int m_customMax;

    [SerializeField] private int m_customMin;

    /// <summary>
    /// Parallel to m_addLevel: the factor at index i applies once the value reaches m_addLevel[i].
    /// It must be at least as long as m_addLevel.
    /// </summary>
    [SerializeField] private List<float> m_addFactor;

    [SerializeField] private List<int> m_addLevel; 

    public override void OnLoaded()
    {
        m_item1Btn.onClick.AddListener( () =>
        {
            this._onPayItemClick(m_payLevelValue[0]);
        });

        m_item2Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[1]);
        });

        m_item3Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[2]);
        });

        m_item4Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[3]);
        });

        m_item5Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[4]);
        });

        m_item6Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[5]);
        });

        m_item7Btn.onClick.AddListener(() =>
        {
            this._onPayItemClick(m_payLevelValue[6]);
        });
    }

    public void _onPayItemClick(int _value)
    {
        UnitySingleton<TeltaTroSystem>.Instance.Pay(_value);
    }

    public void _onInputValueEndEdit(string _value)
    {

        if (string.IsNullOrEmpty(_value))
        {
            return;
        }

        long parsed;
        if (!long.TryParse(_value, out parsed))
        {
            return;
        }
        // Parsing as long and then clamping keeps out-of-range input from failing the parse; for
        // example, 9999999999 becomes int.MaxValue.
        int value = (int)System.Math.Max(int.MinValue, System.Math.Min(int.MaxValue, parsed));

        float factor = 0;

        // The thresholds are read in ascending order. With levels {100, 500} and factors {0.1,
        // 0.2}, a value of 300 passes 100 (factor 0.1) and stops at 500. Below 100 the factor
        // stays 0.
        for (int i = 0 ; i < m_addLevel.Count;i ++)
        {
            if(value < m_addLevel[i])
            {
                break;
            }
            factor = m_addFactor[i];
        }

        // Continuing the example, 300 * 100 * 0.1 gives 3000.
        int newValue = Convert.ToInt32(value * 100 * factor);
    }
}
