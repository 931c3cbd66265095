/*
 * Picturebox subclass with no members of its own, inheriting atlas image loading.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UI_X6
{
	public class Button : Picturebox
	{

	}
}
