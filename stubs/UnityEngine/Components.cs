// Stand-in for the Unity engine's built-in components and assets: transforms, camera, collider,
// audio source (no sound device: Play plays nothing), mesh, texture and sprite.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position { get; set; }

        Vector3 look = Vector3.forward;

        /// <summary>Where the object looks, a unit vector; the stand-in keeps a direction, not a rotation.</summary>
        public Vector3 forward
        {
            get => look;
            set => look = value.normalized;
        }

        public Vector3 right => Vector3.Cross(Vector3.up, forward).normalized;
    }

    /// <summary>A rect whose anchors meet, so its size is sizeDelta.</summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);
    }

    public static class RectTransformUtility
    {
        /// <summary>For a screen-space overlay canvas, the only kind here: the camera is not used.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam,
            out Vector2 localPoint)
        {
            localPoint = screenPoint - rect.position;
            return true;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main =>
            Host.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
                .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
    }

    public class Collider : Component
    {
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
        }
    }

    public class Mesh : Object
    {
        Vector3[] storedVertices = new Vector3[0], storedNormals = new Vector3[0];

        /// <summary>Returns a copy; setting copies in.</summary>
        public Vector3[] vertices
        {
            get => (Vector3[])storedVertices.Clone();
            set => storedVertices = (Vector3[])value.Clone();
        }

        /// <summary>Returns a copy; setting copies in.</summary>
        public Vector3[] normals
        {
            get => (Vector3[])storedNormals.Clone();
            set => storedNormals = (Vector3[])value.Clone();
        }
    }

    public class Texture2D : Object
    {
        readonly Color[] pixels;

        public int width { get; }
        public int height { get; }

        /// <summary>In Unity the import settings decide this.</summary>
        public bool isReadable { get; set; } = true;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color) => pixels[y * width + x] = color;

        public Color32[] GetPixels32()
        {
            CheckReadable();
            byte Byte(float f) => (byte)MathF.Round(Math.Clamp(f, 0, 1) * 255);
            return pixels.Select(c => new Color32(Byte(c.r), Byte(c.g), Byte(c.b), Byte(c.a))).ToArray();
        }

        /// <summary>
        /// The colour at (u, v) in 0..1, mixed from the four nearest pixel centres; the texture
        /// repeats beyond its edges.
        /// </summary>
        public Color GetPixelBilinear(float u, float v)
        {
            CheckReadable();
            float fx = u * width - 0.5f, fy = v * height - 0.5f;
            int x0 = (int)MathF.Floor(fx), y0 = (int)MathF.Floor(fy);
            float tx = fx - x0, ty = fy - y0;
            Color At(int x, int y) => pixels[(y % height + height) % height * width + (x % width + width) % width];
            Color Mix(Color a, Color b, float t) =>
                new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
            return Mix(Mix(At(x0, y0), At(x0 + 1, y0), tx), Mix(At(x0, y0 + 1), At(x0 + 1, y0 + 1), tx), ty);
        }

        void CheckReadable()
        {
            if (!isReadable)
                throw new UnityException("Texture '" + name + "' is not readable.");
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, rect = rect };
    }
}
