// A plain stand-in of the Unity engine, which these machines lack. It is not Unity: it holds only the
// members that src/ and the example call, so that the scripts build and run with the example as their
// host. Objects live in one scene list, a Collider is a unit cube, and the example feeds the input.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class Object {
        public virtual string name { get; set; }
        /// <summary>
        /// Unity's Instantiate copies every component of the original and applies the rotation.
        /// This stub gives the clone only the name with "(Clone)", the position, and a Collider
        /// when the original has one; the rotation is ignored.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
            var clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            if (original.GetComponent<Collider>() != null) clone.AddComponent<Collider>();
            return clone;
        }
        /// <summary>
        /// The object leaves the scene at once, whereas Unity destroys it at the end of the frame.
        /// A component passed here is not a GameObject, so nothing is removed, unlike Unity, which
        /// removes the component.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
        // Looks among the objects of the scene.
        public static T[] FindObjectsOfType<T>() where T : Object => GameObject.scene.OfType<T>().ToArray();
    }

    public class GameObject : Object {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public Transform transform;
        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }
        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public override string name => gameObject.name;
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }
    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }

    public class Transform : Component {
        public Vector3 position { get; set; }
        public Vector3 forward { get; set; } = new Vector3(0, 0, 1);
    }

    // Its object is a unit cube centred on the object's position.
    public class Collider : Component { }
    public class Collision { }

    public class Camera : Behaviour {
        public static Camera main => GameObject.scene.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
        /// <summary>
        /// The position is ignored: every point gives the same ray from the camera along its
        /// forward. Unity casts the ray through the given screen point.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 position) => new Ray(transform.position, transform.forward);
    }

    public struct Ray {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) {
            var length = MathF.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
            this.origin = origin;
            this.direction = new Vector3(direction.x / length, direction.y / length, direction.z / length);
        }
    }

    public struct RaycastHit {
        public Transform transform;
        public Collider collider;
        public Vector3 normal;
    }

    public static class Physics {
        // The nearest cube that the ray enters within maxDistance; a cube that holds the origin is not hit.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
            hitInfo = new RaycastHit();
            var nearest = maxDistance;
            var found = false;
            float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
            float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
            foreach (var o in GameObject.scene) {
                var collider = o.GetComponent<Collider>();
                if (collider == null) continue;
                float[] centre = { o.transform.position.x, o.transform.position.y, o.transform.position.z };
                float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
                var face = -1;
                for (var axis = 0; axis < 3; axis++) {
                    float low = centre[axis] - 0.5f - origin[axis], high = centre[axis] + 0.5f - origin[axis];
                    if (direction[axis] == 0) {
                        if (low > 0 || high < 0) { exit = float.NegativeInfinity; break; }
                        continue;
                    }
                    float near = Math.Min(low / direction[axis], high / direction[axis]), far = Math.Max(low / direction[axis], high / direction[axis]);
                    if (near > enter) { enter = near; face = axis; }
                    exit = Math.Min(exit, far);
                }
                if (face < 0 || enter > exit || enter <= 0 || enter > nearest) continue;
                nearest = enter;
                found = true;
                var normal = new float[3];
                normal[face] = direction[face] > 0 ? -1 : 1;
                hitInfo = new RaycastHit { transform = o.transform, collider = collider, normal = new Vector3(normal[0], normal[1], normal[2]) };
            }
            return found;
        }
    }

    public struct Vector2 {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
    }

    public struct Quaternion {
        public static Quaternion identity => new Quaternion();
    }

    public struct Rect {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public override string ToString() => $"(x:{x:0.00}, y:{y:0.00}, width:{width:0.00}, height:{height:0.00})";
    }

    public class Texture : Object { }

    public class GUITexture : Behaviour {
        public Rect pixelInset;
        public Texture texture;
        public bool HitTest(Vector2 point) {
            float left = transform.position.x * Screen.width + pixelInset.x, bottom = transform.position.y * Screen.height + pixelInset.y;
            return point.x >= left && point.x <= left + pixelInset.width && point.y >= bottom && point.y <= bottom + pixelInset.height;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum KeyCode { Escape }

    public struct Touch {
        public int fingerId;
        public TouchPhase phase;
        public Vector2 position;
    }

    // The example feeds touches and keysDown for each frame.
    public static class Input {
        public static Touch[] touches = new Touch[0];
        public static KeyCode[] keysDown = new KeyCode[0];
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Screen {
        public static int width, height, sleepTimeout;
    }

    public static class SleepTimeout {
        public const int NeverSleep = -1;
    }

    public static class Time {
        public static float deltaTime;
    }

    public static class Application {
        public static bool quitting;
        /// <summary>
        /// Only raises the flag that sahne.kare checks; Unity's Quit ends the running player.
        /// </summary>
        public static void Quit() => quitting = true;
    }

    // Kept in memory; an unset key reads 0 or "".
    public static class PlayerPrefs {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetString(string key, string value) => strings[key] = value;
        public static string GetString(string key) => strings.TryGetValue(key, out var value) ? value : "";
    }
}
