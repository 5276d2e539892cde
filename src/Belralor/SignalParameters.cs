/*
 * Holds an ordered list of untyped values passed with a signal. Callers append values with
 * AddParameter and read them back by position. For any position outside 0 to Count-1 the indexer
 * returns null instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Belralor
{
    [CustomLuaClass]
    public class SignalParameters
    {
        private List<object> m_parameters = new List<object>();

        public SignalParameters()
        {
        }

        public SignalParameters(int _count)
        {
            // Capacity only reserves space; Count stays 0 until parameters are added.
            m_parameters.Capacity = _count;
        }

        public void AddParameter(object _obj)
        {
            m_parameters.Add(_obj);
        }

        public object this[int _index]
        {
            get
            {
                if (_index < 0 || _index >= m_parameters.Count)
                {
                    return null;
                }

                return m_parameters[_index];
            }
        }

        public int Count
        {
            get { return m_parameters.Count; }
        }

        public void Clear()
        {
            m_parameters.Clear();
        }
    }
}
