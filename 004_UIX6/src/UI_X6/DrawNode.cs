/*
 * Widget with drawing entry points for solid rects, lines and clearing, plus a lookup of a
 * Graphics component on its GameObject that is cached after the first find.
 */
using UnityEngine;



namespace UI_X6
{
    public class DrawNode : Widget
    {
        public void Start() {
        }

        Graphics _graphics;

        Graphics GetGraphicsComp()
        {
            if (_graphics == null)
                _graphics = this.gameObject.GetComponent<Graphics>();
            return _graphics;
        }

        public void DrawSolidRect(Vector2 pos, Vector2 size, Color color)
        {
        }

   

        public void DrawLine(Vector2 start, Vector2 end, Color color)
        {
        }

        public void Clear() {
        }


    }
}
