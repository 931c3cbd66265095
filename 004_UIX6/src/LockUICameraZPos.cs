/*
 * Moves the canvas's world camera along Z so that the canvas height exactly fills the camera's
 * vertical field of view. Each LateUpdate works out the canvas half height in world units. The
 * camera is moved only when that height, the FOV or the camera's Z has changed since the last
 * write, unless the caller forces it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[RequireComponent(typeof(Canvas))]
public class LockUICameraZPos : MonoBehaviour
{
	protected RectTransform _canvasTrans;
	protected Canvas _canvas;
	protected Camera _camera;
	protected Transform _cameraTrans;

	protected float _cacheCanvasHalfHeight;
	protected float _cacheCameraFOV;
	protected float _cacheCameraPosZ;

	void Awake()
	{
		_canvas = GetComponent<Canvas>();
		_canvasTrans = GetComponent<RectTransform>();
		_camera = _canvas.worldCamera;
		_cameraTrans = _camera.transform;
	}

	void LateUpdate()
	{
		UpdateZPos(false);
	}

	public void UpdateZPos(bool force)
	{
		Vector2 cssize = _canvasTrans.rect.size;
		float scaleY = _canvasTrans.localScale.y;
		float canvasHalfHeight = cssize.y * scaleY * 0.5f; // 使用 m单位
		float cameraFOV = _camera.fieldOfView;
		Vector3 cameraPos = _cameraTrans.position;

		// 变化时才设置
		if (_cacheCameraFOV == cameraFOV &&
			_cacheCanvasHalfHeight == canvasHalfHeight &&
			(cameraPos.z == _cacheCameraPosZ) &&
			!force)
		{
			return;
		}
		_cacheCameraFOV = cameraFOV;
		_cacheCanvasHalfHeight = canvasHalfHeight;

		float tanFov2 = Mathf.Tan(cameraFOV / 2 * Mathf.Deg2Rad);
		// The distance is halfHeight / tan(FOV/2); e.g. a half height of 5 with a 90° FOV puts the
		// camera 5 units in front of the canvas.
		float z = _canvasTrans.position.z - canvasHalfHeight / tanFov2;
		cameraPos.z = z;
		_cameraTrans.position = cameraPos; // Z轴保持UI平面

		_cacheCameraPosZ = _cameraTrans.position.z;
	}
}
