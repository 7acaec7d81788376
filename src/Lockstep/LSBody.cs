using System;
using UnityEngine;

namespace Lockstep
{
    /// <summary>
    /// A lockstep physics body: its shape and layer, the place it starts at, and, while active, where
    /// it is. Positions and rotations are fixed-point (Vector3d, Vector2d).
    /// </summary>
    [Serializable]
    public class LSBody
    {
        public GameObject mGameObject;

        [field: SerializeField] public ColliderType Shape { get; set; }
        [field: SerializeField] public int Layer { get; set; }
        [field: SerializeField] public Vector3d StartPosition3d { get; set; }
        [field: SerializeField] public Vector2d StartRotation { get; set; }
        [field: SerializeField] public bool IsDynamic { get; set; }

        public bool Active { get; private set; }
        public Vector3d Position { get; private set; }
        public Vector2d Rotation { get; private set; }

        /// <summary>
        /// Activates the body at position facing rotation, which become its start place, and moves
        /// its GameObject there.
        /// </summary>
        public void Initialize(Vector3d position, Vector2d rotation, bool isDynamic)
        {
            StartPosition3d = position;
            StartRotation = rotation;
            IsDynamic = isDynamic;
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
        /// Puts the body and its GameObject back at the start place.
        /// </summary>
        public void Reset()
        {
            Position = StartPosition3d;
            Rotation = StartRotation;
            if (mGameObject == null)
                return;
            Transform t = mGameObject.transform;
            t.position = Position.ToVector3();
            Vector3 euler = t.eulerAngles;
            t.eulerAngles = new Vector3(euler.x, Rotation.ToDegrees(), euler.z);
        }

        /// <summary>
        /// Takes the body out of the simulation; its place is kept.
        /// </summary>
        public void Deactivate()
        {
            Active = false;
        }

        /// <summary>
        /// Builds the body from its GameObject: its start place becomes where the object stands, and
        /// it moves (dynamic) unless isStatic.
        /// </summary>
        public void BuildLSBody(bool isStatic)
        {
            Transform t = mGameObject.transform;
            StartPosition3d = new Vector3d(t.position);
            StartRotation = Vector2d.CreateRotation(t.eulerAngles.y);
            IsDynamic = !isStatic;
        }
    }
}
