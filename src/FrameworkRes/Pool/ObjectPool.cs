/*
 * A pool of reusable objects: Release keeps an object as it is (its owner may still read it), and
 * Get hands out a kept object, cleared, or a new one.
 */
using System.Collections.Generic;

namespace FrameworkRes.Pool
{
    public class ObjectPool<T> where T : IPool, new()
    {
        private Stack<T> m_objects = new Stack<T>();

        public T Get()
        {
            if (m_objects.Count == 0)
            {
                return new T();
            }
            T obj = m_objects.Pop();
            obj.Clear();
            return obj;
        }

        public void Release(T obj)
        {
            m_objects.Push(obj);
        }
    }
}
