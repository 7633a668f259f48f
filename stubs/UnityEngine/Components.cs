// Stand-in for the Unity engine: the built-in components and assets that the scripts use. The
// audio device is a line on the console: "<time> play <clip name>". Unity is not rebuilt here.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class Texture : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play()
        {
            PlayDelayed(0f);
        }

        public void PlayDelayed(float delay)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000} play {1}",
                Time.timeSinceLevelLoad + delay, clip == null ? "none" : clip.name));
        }
    }

    public class Material
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public void SetColor(string name, Color value)
        {
            properties[name] = value;
        }

        public void SetTexture(string name, Texture value)
        {
            properties[name] = value;
        }

        public Texture GetTexture(string name)
        {
            return properties.GetValueOrDefault(name) as Texture;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material own;

        // Each renderer has a material of its own, as Renderer.material gives in Unity.
        public Material material => own ??= new Material();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class TextMesh : Component
    {
        public string text;
    }

    // A sphere of the given radius around the object's position; see Scene for the triggers.
    public class Collider : Component
    {
        public float radius;
    }

    public class ParticleSystem : Component
    {
        public float duration;
        readonly float born = Time.timeSinceLevelLoad;

        public bool IsAlive()
        {
            return Time.timeSinceLevelLoad - born < duration;
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
