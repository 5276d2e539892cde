/*
 * A list that shows a number of items made from one template (m_item). SetMaxItemCount sets the
 * count: an item object is made (or reused) for each index and handed to OnItemVisible with its
 * index, which fills it in; objects beyond the count are hidden. SetMaxItemCountToTop also
 * scrolls back to the first item. Items are placed in the content of the ScrollRect on this
 * object, or else under this object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Weiqi.UI
{
    public class ScrollRectList : MonoBehaviour
    {
        [SerializeField]
        private GameObject m_item;

        /// <summary>
        /// Called with an item object and the index it now shows.
        /// </summary>
        public Action<GameObject, int> OnItemVisible;

        private readonly List<GameObject> m_items = new List<GameObject>();
        private int m_count = 0;

        public void SetMaxItemCount(int _count)
        {
            m_count = Math.Max(0, _count);
            _refresh();
        }

        public void SetMaxItemCountToTop(int _count)
        {
            ScrollRect scroll = GetComponent<ScrollRect>();
            if (scroll != null)
                scroll.verticalNormalizedPosition = 1f;
            SetMaxItemCount(_count);
        }

        private void _refresh()
        {
            if (m_item == null)
                return;
            m_item.SetActive(false);
            ScrollRect scroll = GetComponent<ScrollRect>();
            Transform content = scroll != null && scroll.content != null ? scroll.content : transform;
            while (m_items.Count < m_count)
            {
                GameObject obj = Instantiate(m_item);
                obj.name = "item" + m_items.Count;
                obj.transform.SetParent(content, false);
                m_items.Add(obj);
            }
            for (int i = 0; i < m_items.Count; i++)
            {
                m_items[i].SetActive(i < m_count);
            }
            for (int i = 0; i < m_count; i++)
            {
                if (OnItemVisible != null)
                    OnItemVisible(m_items[i], i);
            }
        }
    }
}
