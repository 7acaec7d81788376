using System;
using UnityEngine;

namespace Lockstep
{
    /// <summary>
    /// A lockstep physics body: its shape and layer, and the place it starts at. Positions and
    /// rotations are fixed-point (Vector3d, Vector2d).
    /// </summary>
    [Serializable]
    public class LSBody
    {
        public GameObject mGameObject;

        [field: SerializeField] public ColliderType Shape { get; set; }
        [field: SerializeField] public int Layer { get; set; }
        [field: SerializeField] public Vector3d StartPosition3d { get; set; }
        [field: SerializeField] public Vector2d StartRotation { get; set; }

        public bool Active { get; private set; }

        /// <summary>
        /// Activates the body at position facing rotation, which become its start place, and moves
        /// its GameObject there.
        /// </summary>
        public void Initialize(Vector3d position, Vector2d rotation, bool isDynamic)
        {
            StartPosition3d = position;
            StartRotation = rotation;
            Active = true;
            Reset();
        }

        /// <summary>
        /// Activates the body where its GameObject stands.
        /// </summary>
        public void Initialize(bool isDynamic)
        {
            Transform t = mGameObject.transform;
            Initialize(new Vector3d(t.position), Vector2d.CreateRotation(t.eulerAngles.y), isDynamic);
        }

        /// <summary>
        /// Puts the body's GameObject back at the start place.
        /// </summary>
        public void Reset()
        {
            if (mGameObject == null)
                return;
            Transform t = mGameObject.transform;
            t.position = StartPosition3d.ToVector3();
            Vector3 euler = t.eulerAngles;
            t.eulerAngles = new Vector3(euler.x, StartRotation.ToDegrees(), euler.z);
        }

        /// <summary>
        /// Takes the body out of the simulation; its place is kept.
        /// </summary>
        public void Deactivate()
        {
            Active = false;
        }

        /// <summary>
        /// Builds the body from its GameObject: its start place becomes where the object stands.
        /// </summary>
        public void BuildLSBody(bool isStatic)
        {
            Transform t = mGameObject.transform;
            StartPosition3d = new Vector3d(t.position);
            StartRotation = Vector2d.CreateRotation(t.eulerAngles.y);
        }
    }
}
