// Stand-in for UnityEngine.UI.ScrollRect: settings are plain storage; a drag moves the content by the pointer delta on
// the enabled axes and raises onValueChanged; the normalized positions are read from and set on the content's bounds
// in the view (this rect), as UGUI does.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private bool m_Horizontal = true;
        [SerializeField] private bool m_Vertical = true;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        private bool m_Dragging;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get; set; }

        public float horizontalNormalizedPosition
        {
            get { return GetNormalizedPosition(0); }
            set { SetNormalizedPosition(value, 0); }
        }

        public float verticalNormalizedPosition
        {
            get { return GetNormalizedPosition(1); }
            set { SetNormalizedPosition(value, 1); }
        }

        private Vector2 normalizedPosition { get { return new Vector2(GetNormalizedPosition(0), GetNormalizedPosition(1)); } }

        private Bounds ViewBounds()
        {
            Rect r = ((RectTransform)transform).rect;
            return new Bounds(r.center, r.size);
        }

        // The content's corners in the view's space.
        private Bounds ContentBounds()
        {
            if (m_Content == null) return new Bounds();
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            var bounds = new Bounds(transform.InverseTransformPoint(corners[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) bounds.Encapsulate(transform.InverseTransformPoint(corners[i]));
            return bounds;
        }

        // 0 with the content's start at the view's start, 1 with its end at the view's end.
        private float GetNormalizedPosition(int axis)
        {
            Bounds content = ContentBounds(), view = ViewBounds();
            float hidden = content.size[axis] - view.size[axis];
            if (hidden <= 0f) return view.min[axis] > content.min[axis] ? 1f : 0f;
            return (view.min[axis] - content.min[axis]) / hidden;
        }

        private void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            Bounds content = ContentBounds(), view = ViewBounds();
            float offset = view.min[axis] - value * (content.size[axis] - view.size[axis]) - content.min[axis];
            // onValueChanged is raised here at once, and velocity is left as it is; UGUI zeroes
            // that axis's velocity and raises the event from LateUpdate once the position has
            // changed.
            if (Mathf.Abs(offset) <= 0.01f) return;
            Vector3 position = m_Content.localPosition;
            position[axis] += offset;
            m_Content.localPosition = position;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (!IsActive()) return;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || !IsActive() || m_Content == null) return;
            // The raw delta moves the content with no clamping or elastic pull at the edges and no
            // left-button check; UGUI places the content from the pointer's travel in local space
            // since the drag began and applies the movement type.
            Vector2 d = eventData.delta;
            if (!m_Horizontal) d.x = 0f;
            if (!m_Vertical) d.y = 0f;
            m_Content.anchoredPosition = m_Content.anchoredPosition + d;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            m_Dragging = false;
        }
    }
}
