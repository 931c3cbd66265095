/*
 * Stores a prefab reference serialized on the component and exposed as a property.
 */
using UnityEngine;


[ExecuteInEditMode]
public class UICommonProxy : MonoBehaviour
{
    [SerializeField]
    private GameObject _prefab;
    public GameObject prefab
    {
        get { return _prefab; }
        set { _prefab = value; }
    }
}
