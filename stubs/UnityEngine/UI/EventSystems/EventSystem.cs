// Stand-in for UnityEngine.EventSystems.EventSystem and BaseRaycaster. There is no input device, so Update processes nothing.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        protected virtual void Update() { }
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
        public abstract Camera eventCamera { get; }

        // The raycaster on the outermost parent that has one.
        public BaseRaycaster rootRaycaster
        {
            get
            {
                var list = GetComponentsInParent<BaseRaycaster>();
                return list.Length > 0 ? list[list.Length - 1] : null;
            }
        }
    }
}
