// A plain stand-in for Unity and the webcam, with only the members called.
using System.Collections.Generic;

namespace UnityEngine {
    public class Component { public GameObject gameObject; public Transform transform=new(); }
    public class MonoBehaviour : Component { }
    public class Camera : Component { }
    public class AudioClip { }
    public class AudioSource { public AudioClip clip; public bool isPlaying; public void Play() => isPlaying=true; }
    public class Transform { public Vector3 localScale, localEulerAngles; }
    public struct Color32 { }
    public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x=x; this.y=y; this.z=z; } }

    public class GameObject {
        static List<GameObject> made=new();
        List<Component> components=new();
        string name;
        public bool activeSelf=true;
        /// <summary>
        /// Every object stays in the static list, so Find here also returns inactive objects,
        /// unlike Unity, whose Find returns only active ones.
        /// </summary>
        public GameObject(string name) { this.name=name; made.Add(this); }
        // Newest first, as a scene reloads.
        public static GameObject Find(string name) => made.FindLast(o => o.name==name);
        public void SetActive(bool value) => activeSelf=value;
        public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
        public T AddComponent<T>() where T : Component, new() { T component=new() { gameObject=this }; components.Add(component); return component; }
    }

    public class Texture { public int width, height; public Color32[] pixels; public Color32[] GetPixels32() => pixels; }

    public class Texture2D : Texture {
        public Texture2D(int width, int height) { this.width=width; this.height=height; }
        public void SetPixels32(Color32[] colors) => pixels=(Color32[])colors.Clone();
        /// <summary>
        /// Does nothing here, unlike Unity, where Apply uploads the set pixels to the GPU.
        /// </summary>
        public void Apply() { }
    }

    public struct WebCamDevice { }

    public class WebCamTexture : Texture {
        public static WebCamDevice[] devices={ };
        public int requestedWidth, requestedHeight, videoRotationAngle;
        public bool videoVerticallyMirrored, isPlaying;
        public WebCamTexture(int width, int height) { requestedWidth=width; requestedHeight=height; }
        public void Play() => isPlaying=true;
        public void Stop() => isPlaying=false;
    }
}

namespace UnityEngine.UI {
    public class Text : Component { }
    public class RawImage : Component { public Texture texture; }
}

namespace UnityEngine.Assertions { }
namespace UnityEngine.EventSystems { }
