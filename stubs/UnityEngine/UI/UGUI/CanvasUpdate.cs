// Stand-in for UnityEngine.UI's rebuild interfaces and queue: ICanvasElement, CanvasUpdate, CanvasUpdateRegistry,
// IMeshModifier, IMaterialModifier. Queued elements are rebuilt at the canvas update after each frame's LateUpdate.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public interface IMeshModifier
    {
        [Obsolete("use ModifyMesh(VertexHelper verts) instead", false)]
        void ModifyMesh(Mesh mesh);
        void ModifyMesh(VertexHelper verts);
    }

    public interface IMaterialModifier
    {
        Material GetModifiedMaterial(Material baseMaterial);
    }

    public class CanvasUpdateRegistry
    {
        private static readonly CanvasUpdateRegistry s_Instance = new CanvasUpdateRegistry();
        private readonly List<ICanvasElement> m_LayoutQueue = new List<ICanvasElement>();
        private readonly List<ICanvasElement> m_GraphicQueue = new List<ICanvasElement>();

        protected CanvasUpdateRegistry() { Canvas.willRenderCanvases += PerformUpdate; }

        internal static void RegisterCanvasElementForLayoutRebuild(ICanvasElement element)
        {
            if (element != null && !s_Instance.m_LayoutQueue.Contains(element)) s_Instance.m_LayoutQueue.Add(element);
        }

        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            if (element != null && !s_Instance.m_GraphicQueue.Contains(element)) s_Instance.m_GraphicQueue.Add(element);
        }

        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
        {
            s_Instance.m_LayoutQueue.Remove(element);
            s_Instance.m_GraphicQueue.Remove(element);
        }

        private static void Run(List<ICanvasElement> queue, CanvasUpdate from, CanvasUpdate to, bool layout)
        {
            var items = queue.ToArray();
            queue.Clear();
            // Each element runs all its steps before the next element starts, in registration
            // order; UGUI sorts the layout queue by hierarchy depth and runs each step over the
            // whole queue before moving to the next step.
            foreach (var e in items)
            {
                if (e.IsDestroyed()) continue;
                try
                {
                    for (var u = from; u <= to; u++) e.Rebuild(u);
                    if (layout) e.LayoutComplete(); else e.GraphicUpdateComplete();
                }
                catch (Exception ex) { Debug.LogException(ex); }
            }
        }

        private void PerformUpdate()
        {
            Run(m_LayoutQueue, CanvasUpdate.Prelayout, CanvasUpdate.PostLayout, true);
            Run(m_GraphicQueue, CanvasUpdate.PreRender, CanvasUpdate.LatePreRender, false);
        }
    }
}
