/*
 * Base behaviour whose overridable Freeze hook runs when Unity destroys the component.
 */
using UnityEngine;

public class EditorBehaviourBase : MonoBehaviour
{
	public virtual void Freeze()
	{
	}

	private void OnDestroy()
	{
		Freeze();
	}
}
