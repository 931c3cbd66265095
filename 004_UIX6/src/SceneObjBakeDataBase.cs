/*
 * Base for scene components that capture bake data from their object with RefreshBakeData and
 * reapply it with ApplyBakeData.
 */
using UnityEngine;


public abstract class SceneObjBakeDataBase : MonoBehaviour
{
    public abstract void ApplyBakeData();
    public abstract void RefreshBakeData();
}
