/*
 * One saved setting in the form the serializer writes: the key, the value's type name and the value
 * as invariant text. It converts to and from the key/value pair SaveDataConfig works with, so the
 * value comes back as the type it was saved as (int, float, string, an enum...).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Core.App
{
    [Serializable]
    public class SaveData
    {
        [SerializeField]
        private string key;
        [SerializeField]
        private string type;
        [SerializeField]
        private string value;

        public string Key
        {
            get { return key; }
        }

        public object Value
        {
            get
            {
                if (string.IsNullOrEmpty(type))
                {
                    return null;
                }
                Type t = Type.GetType(type) ?? typeof(SaveData).Assembly.GetType(type);
                if (t == null)
                {
                    return value;
                }
                if (t.IsEnum)
                {
                    return Enum.Parse(t, value);
                }
                return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            }
        }

        public static implicit operator SaveData(KeyValuePair<string, object> pair)
        {
            SaveData data = new SaveData();
            data.key = pair.Key;
            if (pair.Value != null)
            {
                data.type = pair.Value.GetType().FullName;
                data.value = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
            }
            return data;
        }
    }
}
