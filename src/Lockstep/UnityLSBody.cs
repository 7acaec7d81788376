/*
 * Unity component that owns an LSBody, creating it lazily and binding it to this GameObject, then
 * forwarding initialize, reset, deactivate and build calls to it. Awake first reads InternalBody
 * so the body exists and is bound, then makes sure LockstepManager is initialised before
 * registering for the first-frame callback.
 */
using UnityEngine;
using ZaldeVex;

namespace Lockstep
{
    public class UnityLSBody : MonoBehaviour, IFirstFrame
    {
        [SerializeField]
        private LSBody _internalBody;

        private void Awake()
        {
            // Reading the property here creates and binds the body during Awake.
            LSBody body = InternalBody;
            LockstepManager.MakesureInited();
            LockstepManager.AddIFirstFrame(this);
        }

        void OnDestroy()
        {

        }

        public LSBody InternalBody
        {
            get
            {
                // Creates a fresh body when the serialized field holds none.
                if (LSUtility.IsNull (_internalBody)) {
                    _internalBody = new LSBody ();
                }
                if (_internalBody.mGameObject == null) {
                    _internalBody.mGameObject = this.gameObject;
                }
                return _internalBody;
            }
        }

        public void OnFirstFrame()
        {

        }

        public void Initialize(Vector3d StartPosition, Vector2d StartRotation, bool isDynamic = true)
        {
            InternalBody.Initialize(StartPosition, StartRotation, isDynamic);
        }

        public void Reset()
        {
            InternalBody.Reset();
        }

        public void Deactivate()
        {
            // Only an active body is deactivated, so a repeated call does nothing.
            if (LSUtility.IsNotNull (InternalBody) && InternalBody.Active) {
                InternalBody.Deactivate ();
            }
        }

        public void BuildLSBody(bool isStatic)
        {
            InternalBody.BuildLSBody (isStatic);
        }
    }
}
