/*
 * Picturebox subclass with a selected flag, integer group, selected picture name and Selecting
 * transform.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UI_X6
{
	public class RadioButton : Picturebox {
        public bool Selected;
        public int GroupName;
        public string SelectedPictureName;
        public Transform Selecting;
    }
}
