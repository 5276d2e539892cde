/*
 * A two-level dictionary: a first key selects an inner dictionary, which is keyed by a second key.
 */
using System.Collections.Generic;
public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
    /// <summary>
    /// Reading a first key that is not yet present stores and returns a new empty inner dictionary
    /// instead of throwing.
    /// </summary>
    public new Dictionary<T2, T3> this[T1 key]
    {
        get
        {
            if (!ContainsKey(key))
            {
                base.Add(key, new Dictionary<T2, T3>());
            }

            Dictionary<T2, T3> dictionary;
            base.TryGetValue(key, out dictionary);
            return dictionary;
        }
    }

    /// <summary>
    /// Uses TryGetValue rather than the indexer, so a missing first key returns false without
    /// adding an entry.
    /// </summary>
    public bool ContainsKey(T1 key1, T2 key2)
    {
        Dictionary<T2, T3> dictionary;
        base.TryGetValue(key1, out dictionary);
        if (dictionary == null)
        {
            return false;
        }

        return dictionary.ContainsKey(key2);
    }
}
