// Stand-in for the Unity engine (UnityEngine.Rect): a 2D rectangle.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Rect
    {
        /// <summary>
        /// Public fields here, where Unity's Rect has properties over private fields.
        /// </summary>
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public override string ToString() { return string.Format("(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height); }
    }
}
