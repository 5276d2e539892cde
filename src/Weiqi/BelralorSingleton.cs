/*
 * Base of the plain (non-engine) singletons: Instance is made on first use; Initialize and
 * Uninitialize are the hooks the systems override.
 */
namespace Weiqi
{
    public class BelralorSingleton<T> where T : class, new()
    {
        private static T s_instance;

        public static T Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new T();
                }
                return s_instance;
            }
        }

        public virtual void Initialize()
        {
        }

        public virtual void Uninitialize()
        {
        }
    }
}
