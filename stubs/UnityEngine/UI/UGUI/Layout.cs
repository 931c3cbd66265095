// Stand-in for UnityEngine.UI's layout family: LayoutGroup (SetDirty queues a layout pass that calls the group's
// Calculate/Set methods at the next canvas update), HorizontalOrVertical/Horizontal/Vertical/GridLayoutGroup (they place
// nothing), LayoutRebuilder, RectOffset.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    // Named only as a type by the game (tween getter/setter delegates).
    [System.Serializable]
    public class RectOffset { }
}

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour
    {
        public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }

        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }

        protected override void OnRectTransformDimensionsChange()
        {
            base.OnRectTransformDimensionsChange();
            SetDirty();
        }

        protected virtual void OnTransformChildrenChanged()
        {
            SetDirty();
        }

        protected void SetDirty()
        {
            if (!IsActive()) return;
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public override void CalculateLayoutInputVertical() { }
        public override void SetLayoutHorizontal() { }
        public override void SetLayoutVertical() { }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class GridLayoutGroup : LayoutGroup
    {
        public override void CalculateLayoutInputVertical() { }
        public override void SetLayoutHorizontal() { }
        public override void SetLayoutVertical() { }
    }

    // One queued layout pass over the LayoutGroups on a RectTransform.
    public class LayoutRebuilder : ICanvasElement
    {
        private static readonly List<RectTransform> s_Queued = new List<RectTransform>();
        private readonly RectTransform m_Target;

        private LayoutRebuilder(RectTransform target) { m_Target = target; }

        public Transform transform { get { return m_Target; } }
        public bool IsDestroyed() { return m_Target == null; }

        internal static void MarkLayoutForRebuild(RectTransform rect)
        {
            // The given rect is queued as it is; UGUI first climbs to the topmost ancestor that
            // still has a layout group and rebuilds from there.
            s_Queued.RemoveAll(r => r == null);
            if (rect == null || s_Queued.Contains(rect)) return;
            s_Queued.Add(rect);
            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(new LayoutRebuilder(rect));
        }

        internal static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            // Only the groups on layoutRoot itself run, with no horizontal input pass; UGUI walks
            // the whole subtree, calculating horizontal then vertical input on every layout
            // element and setting horizontal then vertical layout on every controller.
            var groups = layoutRoot.GetComponents<LayoutGroup>();
            foreach (var g in groups) if (g.isActiveAndEnabled) g.SetLayoutHorizontal();
            foreach (var g in groups) if (g.isActiveAndEnabled) g.CalculateLayoutInputVertical();
            foreach (var g in groups) if (g.isActiveAndEnabled) g.SetLayoutVertical();
        }

        public void Rebuild(CanvasUpdate executing)
        {
            if (executing == CanvasUpdate.Layout) ForceRebuildLayoutImmediate(m_Target);
        }

        public void LayoutComplete() { s_Queued.Remove(m_Target); }
        public void GraphicUpdateComplete() { }
    }
}
