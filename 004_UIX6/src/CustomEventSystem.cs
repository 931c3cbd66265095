/*
 * Runs optional static hooks just before and after each EventSystem update; every instance of this
 * event system shares them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Profiling;

public class CustomEventSystem : EventSystem
{
	public static System.Action beforeUpdate;
	public static System.Action afterUpdate;

	protected override void Update()
	{
		if (beforeUpdate != null)
		{
			beforeUpdate();
		}
		base.Update();
		if (afterUpdate != null)
		{
			afterUpdate();
		}
    }
}
