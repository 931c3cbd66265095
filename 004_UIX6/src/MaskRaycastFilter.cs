/*
 * Declares an empty UIBehaviour component with no members of its own.
 */
using UnityEngine.EventSystems;

public class MaskRaycastFilter : UIBehaviour
{
}
