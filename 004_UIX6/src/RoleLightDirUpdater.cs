/*
 * Computes a light direction for characters and publishes it as the global shader vector
 * _RoleMainLightDir, with w set to 0. In FollowCamera mode the direction is the camera's backward
 * vector, flattened, turned 10 degrees about up and raised to 45 degrees. Otherwise it is the
 * reverse of the assigned light's forward.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// 角色主光源方向 （2d cmr）
/// </summary>
[ExecuteAlways]
public class RoleLightDirUpdater : MonoBehaviour
{
    private const int ROLE_MAINLIGHT_YAW = 10;
    private const int ROLE_MAINLIGHT_PITCH = 45;

    public Light curMainLight;
    
    public LightMode lightMode = LightMode.FollowCamera;
    
    /// <summary>
    /// 更新主光源方向
    /// </summary>
    private void UpdateRoleMainLightDir(ScriptableRenderContext context, Camera camera)
    {
        Vector4 mainLightDir;
        Vector3 s_dir;

        if (lightMode == LightMode.FollowCamera)
        {
            s_dir = GetFollowCameraLightDir(camera);
        }
        else
        {
            if (this.curMainLight == null)
            {
                Logger.Error("需要设置一个光源作为方向");
                return;
            }

            // A light's forward points where its light travels, so negating it gives a vector
            // pointing toward the light.
            s_dir = -this.curMainLight.transform.forward;
        }

        mainLightDir.x = s_dir.x;
        mainLightDir.y = s_dir.y;
        mainLightDir.z = s_dir.z;
        mainLightDir.w = 0;
        Shader.SetGlobalVector("_RoleMainLightDir", mainLightDir);
    }

    //根据相机方向 计算给角色的光源方向
    private Vector3 GetFollowCameraLightDir(Camera camera)
    {
        Quaternion rot;
        // 计算方向
        Vector3 s_dir = -camera.transform.forward;
        s_dir.y = 0;
        s_dir.Normalize();

        // 作手动设置偏移量
        rot = Quaternion.AngleAxis(ROLE_MAINLIGHT_YAW, Vector3.up);
        s_dir = rot * s_dir;
        // A unit horizontal vector with y set to tan 45° = 1 becomes a 45-degree elevation once
        // normalised, e.g. (1,0,0) becomes (0.707,0.707,0). A camera looking straight down
        // flattens to zero, so the result is (0,1,0).
        s_dir.y = Mathf.Tan(ROLE_MAINLIGHT_PITCH * Mathf.Deg2Rad);
        s_dir.Normalize();
        return s_dir;
    }
    
    /// <summary>
    /// 跟随Camera的方式
    /// </summary>
    public enum LightMode
    {
        FollowCamera,
        DirectLight,
    }
}
