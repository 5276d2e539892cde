/*
 * Caches resources loaded through ResourceManager, with one record per name that holds the loaded
 * object, its count of holders, its remaining idle time and any waiting callbacks. GetRes loads
 * synchronously. GetResAsync queues a callback and starts one async load per name, which
 * AsyncLoadOver settles. Release lowers the count for an object, and Update, when called, frees a
 * loaded record through UnLoadRes once it has sat unheld past its lifetime. Names that failed to
 * load are remembered, and GetResAsync answers them with null, while records are pooled for reuse.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Weiqi;
using Object = UnityEngine.Object;

namespace FrameworkRes.LoadRes
{
    public abstract class ResCtrBase<T> where T : Object
    {
        /// <summary>
        /// Frees one object. It is called when a record expires, and by Release for an object this
        /// cache does not track.
        /// </summary>
        protected abstract void UnLoadRes(T Res);

        #region ResClass<T>
        private class ResClass<T1> where T1 : Object
        {
            public ResClass()
            {

            }
            public T1 Res { get; set; }
            public string ResName { get; set; }
            public int RelCount { get; set; }
            public float LeftTime { get; set; }
            public bool isStart { get; set; }
            public bool isOver { get; set; }
            private Queue<Action<T1>> _callBackQueue = new Queue<Action<T1>>();

            public void Init(string resName, float resLiveTimes)
            {
                ResName = resName;
                LeftTime = resLiveTimes;
                RelCount = 0;
                isStart = false;
                isOver = false;
            }

            public void AddCallBack(Action<T1> callBack)
            {
                _callBackQueue.Enqueue(callBack);
            }

            /// <summary>
            /// Each queued callback counts as one holder. After a failed load the callbacks receive
            /// null, and LoadResFail then clears the count.
            /// </summary>
            public void CallBack()
            {
                while (_callBackQueue.Count > 0)
                {
                    Action<T1> callBack = _callBackQueue.Dequeue();
                    RelCount++;
                    callBack(Res);
                }
            }

            public void Clear()
            {
                Res = null;
                ResName = null;
                RelCount = 0;
                LeftTime = 0;
                isStart = false;
                isOver = false;
                _callBackQueue.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Lifetime in seconds of unheld time. SetCtrData's defaults (5 and 3) differ from these
        /// field defaults (5 and 10).
        /// </summary>
        private int ResLiveTimes = 5;
        private int MaxCacheCount = 10;
        private Stack<ResClass<T>> resCtrPool = new Stack<ResClass<T>>();
        /// <summary>
        /// Failures are never cleared here, so a name that failed once keeps failing in
        /// GetResAsync.
        /// </summary>
        private Dictionary<string, bool> loadFailMap = new Dictionary<string, bool>();
        private Dictionary<string,ResClass<T>> resCtrMap = new Dictionary<string, ResClass<T>>();
        /// <summary>
        /// Reverse map from a loaded object to its record, which Release uses.
        /// </summary>
        private Dictionary<T, ResClass<T>> resCtrTMap = new Dictionary<T, ResClass<T>>();
        /// <summary>
        /// Names are collected and removed after the foreach, because removing from a dictionary
        /// while enumerating it throws.
        /// </summary>
        private List<string> resCtrDeList = new List<string>();

        #region update
        protected virtual void Update()
        {
            if (resCtrMap.Count == 0)
                return;

            foreach (KeyValuePair<string, ResClass<T>> kv in resCtrMap)
            {
                ResClass<T> resCtrClass = kv.Value;
                // A held record's life is kept full, so the countdown starts only after its last
                // release.
                if (resCtrClass.RelCount > 0)
                {
                    resCtrClass.LeftTime = ResLiveTimes;
                    continue;
                }
                // Subtracts the fixed step whatever the real frame time: with a lifetime of 5 and
                // a fixedDeltaTime of 0.02, about 250 calls pass before the record expires.
                resCtrClass.LeftTime -= Time.fixedDeltaTime;
                // A record that is still loading is never freed, even when its time has run out.
                if (resCtrClass.LeftTime > 0 || !resCtrClass.isOver)
                    continue;

                resCtrTMap.Remove(resCtrClass.Res);
                UnLoadRes(resCtrClass.Res);
                resCtrClass.Clear();

                // When the pool is full, the cleared record is dropped rather than kept.
                if (resCtrPool.Count < MaxCacheCount)
                    resCtrPool.Push(resCtrClass);

                resCtrDeList.Add(kv.Key);
                // The break limits each Update call to freeing at most one record.
                break;
            }

            if (resCtrDeList.Count == 0)
                return;

            for (int i = 0; i < resCtrDeList.Count; i++)
            {
                string resName = resCtrDeList[i];
                resCtrMap.Remove(resName);
            }
            resCtrDeList.Clear();
        }
        #endregion

        #region private func
        /// <summary>
        /// Takes obj directly if it is a T. Otherwise it takes a T component from a GameObject, and
        /// it returns null if neither applies.
        /// </summary>
        private T GetResFromObj(Object obj)
        {
            T res = null;
            if (null != obj)
            {
                res = obj as T;
                if (null == res)
                {
                    GameObject go = obj as GameObject;
                    if (null != go)
                    {
                        res = go.GetComponent<T>();
                    }
                }
            }

            return res;
        }

        private ResClass<T> CreateResCtrClass(string name)
        {
            ResClass<T> resCtrClass;
            if (resCtrPool.Count == 0)
            {
                resCtrClass = new ResClass<T>();
            }
            else
            {
                resCtrClass = resCtrPool.Pop();
            }
            resCtrClass.Init(name, ResLiveTimes);
            return resCtrClass;
        }

        /// <summary>
        /// The first request for a name creates its record, taken from the pool when one is
        /// available.
        /// </summary>
        private ResClass<T> GetResCtrClass(string name)
        {
            if (!resCtrMap.ContainsKey(name))
            {
                ResClass<T> resCtrClass = CreateResCtrClass(name);
                resCtrMap.Add(resCtrClass.ResName, resCtrClass);
            }

            return resCtrMap[name];
        }

        /// <summary>
        /// Marks the name as failed, drops its record, answers every waiting callback with null,
        /// then clears the record and returns it to the pool.
        /// </summary>
        private void LoadResFail(ResClass<T> resCtrClass)
        {
            if (!loadFailMap.ContainsKey(resCtrClass.ResName))
            {
                loadFailMap.Add(resCtrClass.ResName, true);
            }

            resCtrMap.Remove(resCtrClass.ResName);
            resCtrClass.CallBack();
            resCtrClass.Clear();
            resCtrPool.Push(resCtrClass);
        }

        private void LoadResSuccess(ResClass<T> resCtrClass, T res)
        {
            resCtrClass.Res = res;
            resCtrClass.isOver = true;
            resCtrClass.CallBack();

            // An object can map to only one record; Dictionary.Add throws if the same object
            // arrives under a second name.
            resCtrTMap.Add(res, resCtrClass);
        }

        #endregion

		#region useFunc
		/// <summary>
		/// The new lifetime applies to running records too, because Update resets held records to
		/// ResLiveTimes.
		/// </summary>
		public void SetCtrData(int lifeTime = 5, int MaxCacheCount = 3)
		{
			ResLiveTimes = lifeTime;
			this.MaxCacheCount = MaxCacheCount;
		}

		private void AsyncLoadOver(string name, Object obj)
        {
            ResClass<T> resCtrClass = GetResCtrClass(name);
			ResourceManager.Instance.RemoveAsset(name);
			// If the record was already completed, for example by a synchronous GetRes, the late
			// async result is ignored.
			if (resCtrClass.isOver)
                return;
            T res = GetResFromObj(obj);
            if (null != res)
            {
                LoadResSuccess(resCtrClass, res);
            }
            else
            {
                LoadResFail(resCtrClass);
            }
        }

        public void GetResAsync(string name, Action<T> loadOver)
        {
            // A name that failed before is answered with null at once and not loaded again.
            if (loadFailMap.ContainsKey(name))
            {
                loadOver(null);
                return;
            }

            ResClass<T> resCtrClass = GetResCtrClass(name);

            resCtrClass.AddCallBack(loadOver);
            // Only the first request starts a load. Later requests wait in the queue and are all
            // served by CallBack when the load completes.
            if (!resCtrClass.isStart)
            {
                resCtrClass.isStart = true;
				ResourceManager.Instance.LoadAssetAsync<T>(name, AsyncLoadOver);
                return;
            }

            // If the resource is already loaded, the callback just queued runs at once.
            if (resCtrClass.isOver)
            {
                resCtrClass.CallBack();
            }
        }

        public T    GetRes(string name)
        {
            ResClass<T> resCtrClass = GetResCtrClass(name);

            // Cache hit: one more holder, and the idle time is restored.
            if (resCtrClass.isOver)
            {
                resCtrClass.RelCount++;
                resCtrClass.LeftTime = ResLiveTimes;
                return resCtrClass.Res;
            }

            // Marks the load as started so that GetResAsync does not start another. If an async
            // load is already running, this still loads synchronously.
            resCtrClass.isStart = true;

            T res = ResourceManager.Instance.LoadAsset<T>(name);

            if(null == res)
            {
                LoadResFail(resCtrClass);
                return null;
            }

            LoadResSuccess(resCtrClass, res);
            // LoadResSuccess has already counted each queued callback; this adds one for the
            // caller of GetRes.
            resCtrClass.RelCount++;

            return res;
        }

        public void Release(T Res)
        {
            if (null == Res)
                return;

            // Objects tracked here lose one holder and are freed later by Update. Untracked
            // objects are freed at once through UnLoadRes.
            ResClass<T> resCtrClass = resCtrTMap.ContainsKey(Res) ? resCtrTMap[Res] : null;
            if(null != resCtrClass)
            {
                resCtrClass.RelCount--;
            }
            else
            {
                UnLoadRes(Res);
            }
        }

        #endregion
    }
}
