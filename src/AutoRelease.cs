/*
 * Returns this component's GameObject to the pool named by InitData, so InitData must run before
 * Release.
 */
using UnityEngine;

public class AutoRelease : MonoBehaviour {
    string m_poolName;
    ObjectPoolManager objPoolMgr;

    public AutoRelease() {
    }

    public void InitData(string poolName) {
        m_poolName = poolName;
    }

    public bool Release() {
        if (objPoolMgr == null) {
            // Looked up on the first Release and cached for later calls.
            objPoolMgr = Weiqi.UnitySingleton<ObjectPoolManager>.Instance;
        }
        return objPoolMgr.Release(m_poolName, this.gameObject);
    }
}
