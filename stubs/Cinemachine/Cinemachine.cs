// Stand-in for Cinemachine (virtual cameras, their pipeline components and extensions, brain, blends). No camera
// is driven here: fields are plain storage, the pipeline callbacks leave the camera state as it is.
using UnityEngine;

namespace Cinemachine
{
    public interface ICinemachineCamera
    {
    }

    public interface ICinemachineTargetGroup
    {
    }

    public struct CameraState
    {
    }

    public struct LensSettings
    {
    }

    public sealed class CinemachineCore
    {
        public enum Stage { Body, Aim, Noise, Finalize }
    }

    public struct CinemachineBlendDefinition
    {
        public enum Style { Cut, EaseInOut, EaseIn, EaseOut, HardIn, HardOut, Linear, Custom }
    }

    public class CinemachineBlend
    {
    }

    public class CinemachineBlenderSettings : ScriptableObject
    {
    }

    public class CinemachineBrain : MonoBehaviour
    {
    }

    public class CinemachineTargetGroup : MonoBehaviour, ICinemachineTargetGroup
    {
    }

    public abstract class CinemachineVirtualCameraBase : MonoBehaviour, ICinemachineCamera
    {
        public struct TransitionParams
        {
        }
    }

    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        public delegate Transform CreatePipelineDelegate(CinemachineVirtualCamera vcam, string name, CinemachineComponentBase[] copyFrom);

        public delegate void DestroyPipelineDelegate(GameObject pipeline);

        const string PipelineName = "cm";

        // The hidden child that holds the pipeline components, made on first use.
        public Transform GetComponentOwner()
        {
            Transform owner = transform.Find(PipelineName);
            if (owner == null)
            {
                owner = new GameObject(PipelineName).transform;
                owner.SetParent(transform, false);
            }
            return owner;
        }

        public void InvalidateComponentPipeline()
        {
        }
    }

    public static class RuntimeUtility
    {
        public static void DestroyObject(Object obj)
        {
            // Cinemachine destroys at once when the editor is not playing; this stub always defers
            // through Destroy.
            Object.Destroy(obj);
        }
    }

    public abstract class CinemachineComponentBase : MonoBehaviour
    {
        public CinemachineVirtualCameraBase VirtualCamera { get { return GetComponentInParent<CinemachineVirtualCameraBase>(); } }
        /// <summary>
        /// Null in this stub, unlike Cinemachine, which resolves the virtual camera's Follow
        /// target; the target positions, rotations and groups here are null or default as well.
        /// </summary>
        public Transform FollowTarget { get { return null; } }
        public Transform LookAtTarget { get { return null; } }
        public ICinemachineTargetGroup AbstractFollowTargetGroup { get { return null; } }
        public CinemachineTargetGroup FollowTargetGroup { get { return null; } }
        public Vector3 FollowTargetPosition { get { return default(Vector3); } }
        public Quaternion FollowTargetRotation { get { return default(Quaternion); } }
        public ICinemachineTargetGroup AbstractLookAtTargetGroup { get { return null; } }
        public CinemachineTargetGroup LookAtTargetGroup { get { return null; } }
        public Vector3 LookAtTargetPosition { get { return default(Vector3); } }
        public Quaternion LookAtTargetRotation { get { return default(Quaternion); } }
        public CameraState VcamState { get { return default(CameraState); } }
        public abstract bool IsValid { get; }
        public abstract CinemachineCore.Stage Stage { get; }
        public virtual bool BodyAppliesAfterAim { get { return false; } }
        public virtual bool RequiresUserInput { get { return false; } }

        public virtual void PrePipelineMutateCameraState(ref CameraState curState, float deltaTime) { }

        public abstract void MutateCameraState(ref CameraState curState, float deltaTime);

        public virtual bool OnTransitionFromCamera(ICinemachineCamera fromCam, Vector3 worldUp, float deltaTime,
            ref CinemachineVirtualCameraBase.TransitionParams transitionParams)
        {
            return false;
        }

        public virtual void OnTargetObjectWarped(Transform target, Vector3 positionDelta) { }

        public virtual void ForceCameraPosition(Vector3 pos, Quaternion rot) { }

        public virtual float GetMaxDampTime() { return 0f; }
    }

    public class CinemachineTransposer : CinemachineComponentBase
    {
        public enum BindingMode { }

        public enum AngularDampingMode { }

        public BindingMode m_BindingMode;
        public Vector3 m_FollowOffset;
        public float m_XDamping;
        public float m_YDamping;
        public float m_ZDamping;
        public AngularDampingMode m_AngularDampingMode;
        public float m_PitchDamping;
        public float m_YawDamping;
        public float m_RollDamping;
        public float m_AngularDamping;

        public bool HideOffsetInInspector { get; set; }
        /// <summary>
        /// Cinemachine zeroes x and forces a negative z in its simple-follow binding mode; this
        /// stub returns the field as set.
        /// </summary>
        public Vector3 EffectiveOffset { get { return m_FollowOffset; } }
        /// <summary>
        /// Only enabled counts here and in the two components below; in Cinemachine they are also
        /// invalid while there is no Follow target.
        /// </summary>
        public override bool IsValid { get { return enabled; } }
        public override CinemachineCore.Stage Stage { get { return CinemachineCore.Stage.Body; } }

        public override void MutateCameraState(ref CameraState curState, float deltaTime) { }

        /// <summary>
        /// Cinemachine adds the rotated offset to the follow target's position; this stub returns
        /// the bare offset.
        /// </summary>
        public Vector3 GetTargetCameraPosition(Vector3 worldUp) { return EffectiveOffset; }

        public Quaternion GetReferenceOrientation(Vector3 worldUp) { return default(Quaternion); }
    }

    public class CinemachineHardLockToTarget : CinemachineComponentBase
    {
        public float m_Damping;

        public override bool IsValid { get { return enabled; } }
        public override CinemachineCore.Stage Stage { get { return CinemachineCore.Stage.Body; } }

        public override void MutateCameraState(ref CameraState curState, float deltaTime) { }
    }

    public class CinemachineSameAsFollowTarget : CinemachineComponentBase
    {
        public float m_Damping;

        public override bool IsValid { get { return enabled; } }
        public override CinemachineCore.Stage Stage { get { return CinemachineCore.Stage.Aim; } }

        public override void MutateCameraState(ref CameraState curState, float deltaTime) { }
    }

    public abstract class CinemachineExtension : MonoBehaviour
    {
        public CinemachineVirtualCameraBase VirtualCamera { get { return GetComponent<CinemachineVirtualCameraBase>(); } }
        public virtual bool RequiresUserInput { get { return false; } }

        public virtual void PrePipelineMutateCameraStateCallback(CinemachineVirtualCameraBase vcam, ref CameraState curState, float deltaTime) { }

        /// <summary>
        /// Does nothing here; Cinemachine calls the extension's post-pipeline callback for the
        /// given stage.
        /// </summary>
        public void InvokePostPipelineStageCallback(CinemachineVirtualCameraBase vcam, CinemachineCore.Stage stage, ref CameraState state, float deltaTime) { }

        public virtual void OnTargetObjectWarped(Transform target, Vector3 positionDelta) { }

        public virtual void ForceCameraPosition(Vector3 pos, Quaternion rot) { }

        public virtual bool OnTransitionFromCamera(ICinemachineCamera fromCam, Vector3 worldUp, float deltaTime) { return false; }

        public virtual float GetMaxDampTime() { return 0f; }
    }
}
