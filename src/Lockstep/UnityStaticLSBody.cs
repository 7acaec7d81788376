/*
 * Registers a collider-bearing static body with BattleManager under a key built from its start
 * position and layer. The manager can later call InitStaticLSBody, which initialises it as
 * non-dynamic when mIsRealStatic is set. Bodies whose shape is None are neither registered nor
 * initialised.
 */
using UnityEngine;
using ZaldeVex;

namespace Lockstep
{
    public class UnityStaticLSBody : UnityLSBody, IStaticLSBodyIniter
    {
        public bool mIsRealStatic = true;

        void Awake()
        {
            if (InternalBody.Shape == ColliderType.None) {
                return;
            }
            LockstepManager.MakesureInited();

            var sortKey = SortKey();
            if (BattleManager.instance.mStaticLSBodyIniters.ContainsKey(sortKey))
            {
                Debug.LogError("HasSortKey in static ls body -- 约定同一layer层对象不能同坐标");
            }
            BattleManager.instance.mStaticLSBodyIniters.Add(sortKey, this);
        }

        public void InitStaticLSBody()
        {
            if (mIsRealStatic && InternalBody.Shape != ColliderType.None) {
                InternalBody.Initialize (false);
            }
        }


        long SortKey()
        {
            long x = InternalBody.StartPosition3d.x;
            // The key's z coordinate comes from the y component of StartPosition3d.
            long z = InternalBody.StartPosition3d.y;
            long fx = FixedMath.ToInt(x);
            long fz = FixedMath.ToInt(z);
            // Example: fx=3, fz=4, Height=100, Layer=2 gives (300000 + 40) * 1000 + 2 = 300040002.
            return (((fx * GridManager.Height *1000) + (fz *  10)) * 1000 ) + InternalBody.Layer;
        }

        void OnDestroy()
        {

        }

    }
}
