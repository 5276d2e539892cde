/*
 * Base of the engine-side singletons. Instance is the scene's object of type T (found once and
 * kept, so it stays reachable when its object is made inactive); when the scene has none, a
 * GameObject named after the type is made and given the component. OnStart runs from Start.
 */
using UnityEngine;

namespace Weiqi
{
    public class UnitySingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T s_instance;

        public static T Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = (T)FindObjectOfType(typeof(T));
                    if (s_instance == null)
                    {
                        GameObject go = new GameObject(typeof(T).Name);
                        s_instance = go.AddComponent<T>();
                    }
                }
                return s_instance;
            }
        }

        protected virtual void Awake()
        {
            if (s_instance == null)
            {
                s_instance = this as T;
            }
        }

        protected virtual void Start()
        {
            OnStart();
        }

        protected virtual void OnStart()
        {
        }
    }
}
