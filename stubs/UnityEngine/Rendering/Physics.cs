// Stand-in for the engine's physics types (UnityEngine): colliders, Rigidbody, CharacterController, Physics, PhysicsScene, contacts.
// Nothing is simulated: properties keep what is set, queries find nothing.
namespace UnityEngine
{
    public partial class Collider : Component
    {
    }

    public partial class BoxCollider : Collider
    {
    }

    public partial class SphereCollider : Collider
    {
    }

    public partial class CapsuleCollider : Collider
    {
    }

    public partial class MeshCollider : Collider
    {
    }

    public partial class CharacterController : Collider
    {
    }

    public partial class Rigidbody : Component
    {
    }

    public sealed partial class PhysicMaterial : Object
    {
    }

    public partial class Physics
    {
    }

    public partial struct PhysicsScene
    {
    }

    public partial struct ModifiableContactPair
    {
    }
}
