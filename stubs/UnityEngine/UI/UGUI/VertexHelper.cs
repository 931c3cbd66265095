// Stand-in for UnityEngine.UI.VertexHelper: really holds the vertex streams and indices the UI mesh code builds;
// FillMesh hands positions, colours, uv0 and triangles to the Mesh.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        private readonly List<UIVertex> m_Verts = new List<UIVertex>();
        private readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }

        public void Clear()
        {
            m_Verts.Clear();
            m_Indices.Clear();
        }

        public int currentVertCount { get { return m_Verts.Count; } }

        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            int n = m_Verts.Count;
            var pos = new Vector3[n];
            var colors = new Color32[n];
            var uv = new Vector2[n];
            for (int i = 0; i < n; i++)
            {
                pos[i] = m_Verts[i].position;
                colors[i] = m_Verts[i].color;
                uv[i] = new Vector2(m_Verts[i].uv0.x, m_Verts[i].uv0.y);
            }
            mesh.vertices = pos;
            mesh.colors32 = colors;
            mesh.uv = uv;
            mesh.triangles = m_Indices.ToArray();
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            // Normal and tangent stay zero here. Unity's VertexHelper gives this overload a
            // back-facing normal and a default tangent.
            var v = new UIVertex();
            v.position = position;
            v.color = color;
            v.uv0 = new Vector4(uv0.x, uv0.y, 0f, 0f);
            m_Verts.Add(v);
        }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            m_Indices.Add(idx0);
            m_Indices.Add(idx1);
            m_Indices.Add(idx2);
        }

        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            int start = currentVertCount;
            m_Verts.AddRange(verts);
            for (int i = 0; i < verts.Count; i++) m_Indices.Add(start + i);
        }

        // One vertex per index, three per triangle.
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            if (stream == null) return;
            stream.Clear();
            foreach (int i in m_Indices) stream.Add(m_Verts[i]);
        }
    }
}
