/*
 * Builds a flat ribbon that arcs from beginPos to endPos, with the 2D x and y mapped to world x
 * and z and arc height in world y. Awake creates a dynamic mesh that this component owns, and
 * OnDestroy destroys it. UpdateMesh clears and rebuilds it on each call, reusing the same arrays.
 * The last stretch of the ribbon, about arrowSize long, gets u from arrowStartU to 1 for an
 * arrowhead.
 */
using UnityEngine;

[RequireComponent (typeof(MeshFilter))]
[RequireComponent (typeof(MeshRenderer))]
public class ArrowMeshCtrl : MonoBehaviour {

	private MeshFilter _meshFilter;
	private MeshRenderer _mr;
	private Mesh _mesh;
	
	// Use this for initialization
	void Awake () {
		this._meshFilter = GetComponent<MeshFilter>();
		this._mr = GetComponent<MeshRenderer>();
		this._mesh = new Mesh();
		this._mesh.hideFlags = HideFlags.HideAndDontSave;
		this._mesh.MarkDynamic();
		this._meshFilter.sharedMesh = this._mesh;
	}

	public MeshRenderer GetRenderer()
	{
		return this._mr;
	}
	
	private Vector3[] _vertexArr = null;
	private Vector2[] _uvArr = null;
	private int[] _indexArr = null;
	public void UpdateMesh(Vector2 beginPos, Vector2 endPos, float width, float height, float g, int segments, float arrowSize, float arrowStartU)
	{
		this._mesh.Clear();

		Vector2 v = endPos - beginPos;
		float disc = v.magnitude;
		// Near-coincident points leave the mesh empty and keep the later division by distance from
		// happening.
		if (disc < 0.001) {
			return;
		}
		v.Normalize();
		
		//create vertex array
		var vertexCount = (segments + 1) * 2;
		// There are two edge vertices per sample and segments+1 samples, with two triangles per
		// segment: segments=4 gives 10 vertices and 24 indices.
		var uvCount = (segments + 1) * 2;
		var indexCount = segments * 2 * 3;
		if (null == this._vertexArr) {
			this._vertexArr = new Vector3[vertexCount];
		} else {
			// Array lengths must match exactly, because the mesh takes each whole array.
			System.Array.Resize(ref this._vertexArr, vertexCount);
		}
		if (null == this._uvArr) {
			this._uvArr = new Vector2[uvCount];
		} else {
			System.Array.Resize(ref this._uvArr, uvCount);
		}
		if (null == this._indexArr) {
			this._indexArr = new int[indexCount];
		} else {
			System.Array.Resize(ref this._indexArr, indexCount);
		}
		
		// The perpendicular times half the width gives the two ribbon edges.
		Vector2 n = new Vector2(-v.y, v.x);
		n.Normalize();
		float halfWidth = width / 2;
		Vector2 topVec = n * halfWidth;
		Vector2 topBegin = beginPos + topVec;
		Vector2 bottomBegin = beginPos - topVec;
		
		// The vertical launch speed makes the apex equal height, and vt0 covers the distance in
		// the flight time: g=10 and height=5 give speed 10 and time 2.
		float maxVelocity = Mathf.Sqrt(2 * g * height);
		float flyTime = 2 * maxVelocity / g;
		float vt0 = disc / flyTime;
		float sliceInterval = 1f / segments;

		// The arrowhead is capped at half the length, with segments rounded up: disc=10,
		// arrowSize=2 and segments=20 give 4 arrow segments and 16 normal ones.
		arrowSize = Mathf.Min(arrowSize, disc / 2);
		int arrowSegments = Mathf.CeilToInt(arrowSize / disc * segments);
		int normalSegments = segments - arrowSegments;

		for (int i = 0; i <= segments; i++) {
			float t = i * sliceInterval * flyTime;
			float dx = t * vt0;
			float velocityy = maxVelocity - g * t;
			// Height at time t comes from the speed change, clamped against rounding below zero.
			float height2 = (maxVelocity * maxVelocity - velocityy * velocityy) / (2 * g);
			height2 = Mathf.Max (height2, 0);

			Vector2 center = v * dx;
			Vector2 vTop = topBegin + center;
			Vector2 vBottom = bottomBegin + center;
			this._vertexArr [2 * i] = new Vector3 (vTop.x, height2, vTop.y);
			this._vertexArr [2 * i + 1] = new Vector3 (vBottom.x, height2, vBottom.y);

			// With arrowStartU=0.8 in the example above, i=16 gives u=0.8 and i=20 gives u=1.
			if (i < normalSegments || arrowSegments == 0) {
				float vu = arrowStartU * i * 1.0f / normalSegments;
				this._uvArr [2 * i] = new Vector2 (vu, 0f);
				this._uvArr [2 * i + 1] = new Vector2 (vu, 1f);
			} else {
				float vu = arrowStartU + (i - normalSegments) * 1.0f / arrowSegments * (1 - arrowStartU);
				this._uvArr [2 * i] = new Vector2 (vu, 0f);
				this._uvArr [2 * i + 1] = new Vector2 (vu, 1f);
			}
			
			if (i < segments) {
				int j = 2 * i;
				// Each quad between samples j and j+2 is split into two triangles.
				this._indexArr[6 * i] = j;
				this._indexArr[6 * i + 1] = j + 1;
				this._indexArr[6 * i + 2] = j + 2;
				this._indexArr[6 * i + 3] = j + 1;
				this._indexArr[6 * i + 4] = j + 3;
				this._indexArr[6 * i + 5] = j + 2;
			}
		}
		
		// Vertices are assigned before triangles so the indices refer to existing vertices.
		this._mesh.vertices = this._vertexArr;
		this._mesh.uv = this._uvArr;
		this._mesh.triangles = this._indexArr;
		this._mesh.RecalculateBounds();
	}

	void OnDestroy()
	{
		// The mesh is not an asset, so it is destroyed together with this component.
		Object.Destroy (this._mesh);
	}
}
