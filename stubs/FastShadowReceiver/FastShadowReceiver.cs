// Stand-in for the FastShadowReceiver plugin (receivers build a small mesh under a projector so shadows are cheap
// to draw). Nothing is built or drawn here: settings are plain storage and the methods do nothing.
using UnityEngine;

namespace FastShadowReceiver
{
    public interface ITransformPredictor
    {
    }

    public abstract class MeshTreeBase : ScriptableObject
    {
    }

    public abstract class ProjectorBase : MonoBehaviour
    {
    }

    public class CustomProjector : ProjectorBase
    {
    }

    public abstract class ReceiverBase : MonoBehaviour
    {
    }

    public abstract class PlaneShadowReceiverBase : ReceiverBase
    {
    }

    public class InfinitePlaneShadowReceiver : PlaneShadowReceiverBase
    {
    }

    public class MeshShadowReceiver : ReceiverBase
    {
        public MeshTreeBase meshTree;
        public Transform meshTransform;
        public ITransformPredictor predictor;
        public bool predictEnabled;
        public bool updateOnlyWhenProjectorMoved;
        public float margin;
        public bool hasNormals;
        public bool cullBackFace;
        public bool dontUseLightmaps;
        public bool scissorEnabled;
        public float scissorMargin;
        public bool multiThreadEnabled;
        public bool addToProjectorManagerWhenAwake;

        public void UpdateMesh() { }

        public void SyncAndSwap() { }
    }

    public class ProjectionReceiverRenderer : MonoBehaviour
    {
        public ProjectorBase customProjector;
        public Projector unityProjector;

        public void UpdateShadowMaskProperties(Renderer renderer) { }
    }
}
