/*
 * Picturebox subclass storing a checked flag and a checked picture name.
 */
namespace UI_X6
{
	public class Checkbox : Picturebox {
        public bool Checked;
        public string CheckedPictureName;
	}
}
