/*
 * Sets the smallest contract for a pool: anything that implements it must be able to empty itself
 * through Clear.
 */
namespace FrameworkRes.Pool
{
    public interface IPool
    {
        // 清空
        void Clear();
    }
}
