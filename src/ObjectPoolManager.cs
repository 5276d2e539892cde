/*
 * Keeps named pools of inactive prefab copies parented under the manager's transform. CreatePool
 * registers and fills a pool once per name. Get dequeues a copy, or instantiates one when the pool
 * is empty, and detaches it. Release clears the copy's tag and queues it again. Each copy carries
 * an AutoRelease initialised with its pool name, which the Release extensions go through.
 */
using Belralor.Res;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Weiqi;

public class ObjectPoolManager : UnitySingleton<ObjectPoolManager>
{
    /// <summary>
    /// Spare copies come out in first-in-first-out order, and a copy that has been handed out is
    /// not tracked until it is returned.
    /// </summary>
    class GameObjectPool
    {
        private Transform poolRoot;
        private Queue<GameObject> availableObjStack = new Queue<GameObject>();
        private GameObject poolObjectPrefab;
        private string poolName;

        public GameObjectPool(string poolName, GameObject poolObjectPrefab, int initCount, Transform pool)
        {
            this.poolName = poolName;
            this.poolRoot = pool;
            this.poolObjectPrefab = poolObjectPrefab;
            for (int index = 0; index < initCount; ++index)
                AddObjectToPool(NewObjectInstance());
        }

        /// <summary>
        /// AutoRelease is added only when the prefab lacks one, and it always receives this pool's
        /// name.
        /// </summary>
        private GameObject NewObjectInstance()
        {
            GameObject go = GameObject.Instantiate(poolObjectPrefab);
            AutoRelease ar = go.GetComponent<AutoRelease>();
            if (ar == null)
                ar = go.AddComponent<AutoRelease>();
            ar.InitData(poolName);
            go.SetActive(false);

            return go;
        }

        private void AddObjectToPool(GameObject go)
        {
            go.SetActive(false);
            availableObjStack.Enqueue (go);
            go.transform.SetParent (poolRoot, false);
        }

        /// <summary>
        /// Either way the returned object is inactive, so the caller activates it. A copy made
        /// because the queue was empty joins the pool only when it is released.
        /// </summary>
        public GameObject GetObjectOfPool()
        {
            GameObject availableObject = null;
            if (availableObjStack.Count==0)
                availableObject = NewObjectInstance();
            else
                availableObject = availableObjStack.Dequeue();
            return availableObject;
        }

        /// <summary>
        /// When called from Release this check always passes, since the pool was looked up by the
        /// same name.
        /// </summary>
        public bool ReturnObjectToPool(string pool, GameObject po)
        {
            if (poolName.Equals (pool))
            {
                AddObjectToPool (po);
                return true;
            }
            Debug.LogError (string.Format ("Trying to add object to incorrect pool {0} ", poolName));
            return false;
        }
    }

    Dictionary<string, GameObjectPool> m_GameObjectPools = new Dictionary<string, GameObjectPool> ();

    private GameObjectPool GetPool(string poolName)
    {
        if ( m_GameObjectPools.ContainsKey( poolName ) )
            return m_GameObjectPools[ poolName ];
        return null;
    }

    /// <summary>
    /// A repeated name is ignored, so its prefab and size go unused; initSize 0 gives an empty pool
    /// that fills on demand.
    /// </summary>
    public void CreatePool(string poolName, GameObject prefab, int initSize=1)
    {
        GameObjectPool pool = GetPool(poolName);
        if (pool != null)
            return;
        pool = new GameObjectPool(poolName, prefab, initSize, transform);
        m_GameObjectPools[poolName] = pool;
    }

    public GameObject Get(string poolName)
    {
        GameObject go = null;
        if (m_GameObjectPools.ContainsKey(poolName))
        {
            GameObjectPool p_gameObjPool = m_GameObjectPools[poolName];
            go = p_gameObjPool.GetObjectOfPool();
            go.transform.SetParent(null);
        }
        else
        { 
            Debug.LogErrorFormat("Invalid pool name specified: {0}", poolName);
        }
        return go;
    }

    public bool Release(string poolName, GameObject go)
    {
        if ( m_GameObjectPools.ContainsKey( poolName ) )
        {
            GameObjectPool pool = m_GameObjectPools[ poolName ];
            go.tag = "Untagged";
            return pool.ReturnObjectToPool( poolName, go );
        }
        else
        {
            Debug.LogError( "No pool available with name: " + poolName);
            // An object with no matching pool is destroyed rather than kept.
            GameObject.Destroy(go);
            return false;
        }
    }
}

public static class PoolManagerExpand
{
    /// <summary>
    /// Returns false for objects without AutoRelease; otherwise AutoRelease.Release decides.
    /// </summary>
    public static bool Release(this GameObject go)
    {
        AutoRelease ar = go.GetComponent<AutoRelease>();
        if( ar != null)
        {
            return ar.Release();
        }
        return false;
    }

    public static bool Release(this Transform go)
    {
        AutoRelease ar = go.GetComponent<AutoRelease>();
        if(ar != null)
        {
            return ar.Release();
        }
        return false;
    }

}
