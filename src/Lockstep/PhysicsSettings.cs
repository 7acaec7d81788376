/*
 * Declares an empty sealed class in the Lockstep namespace with no members.
 */
using UnityEngine;

namespace Lockstep
{
    public sealed class PhysicsSettings
    {
        
    }
}
