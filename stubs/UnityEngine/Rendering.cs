// Stand-in for the Unity engine's rendering types: renderers, materials, textures, meshes and fog settings
// kept as plain state; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Font : Object
    {
    }

    public class Mesh : Object
    {
    }

    public class Material : Object
    {
        Dictionary<string, object> properties = new Dictionary<string, object>();

        // As in Unity, a material always has a shader; a placeholder's is Unity's default.
        public Shader shader { get; set; } = new Shader { name = "Standard" };
        public int renderQueue { get; set; } = 2000;

        public void SetColor(string name, Color value) { properties[name] = value; }
        public void SetFloat(string name, float value) { properties[name] = value; }
        public void SetTexture(string name, Texture value) { properties[name] = value; }
        public void SetTextureOffset(string name, Vector2 value) { properties[name + "_ST_offset"] = value; }

        public Texture GetTexture(string name)
        {
            object value;
            return properties.TryGetValue(name, out value) ? value as Texture : null;
        }

        // The texture property "_MainTex".
        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
        }

        internal override Object CopyAsset()
        {
            var copy = (Material)base.CopyAsset();
            copy.properties = new Dictionary<string, object>(properties);
            return copy;
        }
    }

    public class Renderer : Component
    {
        Material[] shared = new Material[0];
        Material[] instances;

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { shared = new[] { value }; instances = null; }
        }

        // The renderer's own copies of its materials, made on first use.
        public Material[] materials
        {
            get
            {
                if (instances == null)
                {
                    instances = new Material[shared.Length];
                    for (int i = 0; i < shared.Length; i++)
                    {
                        if (shared[i] == null) continue;
                        instances[i] = (Material)shared[i].CopyAsset();
                        instances[i].name = shared[i].name + " (Instance)";
                    }
                    shared = (Material[])instances.Clone();
                }
                return (Material[])instances.Clone();
            }
            set
            {
                shared = (Material[])value.Clone();
                instances = (Material[])value.Clone();
            }
        }

        public Material material
        {
            get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
            set { materials = new[] { value }; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        // The mesh stays blank: there is no skinned geometry to bake.
        public void BakeMesh(Mesh mesh) { }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class Projector : Behaviour
    {
        /// <summary>
        /// This is always null here and has no setter; Unity's Projector.material can be read and
        /// assigned.
        /// </summary>
        public Material material { get; }
    }

    public class Camera : Behaviour
    {
    }

    public enum FogMode
    {
        Linear = 1,
        ExponentialSquared = 3
    }

    public static class RenderSettings
    {
        /// <summary>
        /// This is always false here and has no setter; Unity's RenderSettings.fog comes from the
        /// scene's lighting settings and can be assigned.
        /// </summary>
        public static bool fog { get; }
        public static FogMode fogMode { get; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; } = 0.01f;
        public static float fogStartDistance { get; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Material skybox { get; set; }
    }
}
