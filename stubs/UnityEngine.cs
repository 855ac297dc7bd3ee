// A plain stand-in for Unity: what BallController and its start call.
using System.Reflection;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z) {
public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
public static Vector3 operator *(Vector3 a, float b) => new(a.x * b, a.y * b, a.z * b);
public override string ToString() => $"({x}, {y}, {z})";
}
public struct Quaternion { public static Quaternion identity; }
public record struct Ray(Vector3 origin);
public struct RaycastHit { public Collider collider; }
public enum KeyCode { G, R }
public class GameObject {
public static List<GameObject> scene = [];
public string tag;
public Transform transform = new();
public List<Component> components;
public GameObject gameObject => this;
/// <summary>
/// The string becomes the tag, which FindWithTag matches; Unity's constructor sets the name
/// instead.
/// </summary>
public GameObject(string tag, params Type[] types) {
this.tag = tag;
components = types.Select(type => (Component)Activator.CreateInstance(type)).ToList();
components.ForEach(component => component.gameObject = this);
scene.Add(this);
}
public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
}
public class Component {
public GameObject gameObject;
public Transform transform => gameObject.transform;
public T GetComponent<T>() => gameObject.GetComponent<T>();
public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
/// <summary>
/// Only component types are copied, not their field values, and nothing is returned, unlike Unity,
/// whose clone keeps values.
/// </summary>
public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new GameObject(original.tag, [.. original.components.Select(c => c.GetType())]).transform.position = position;
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Rigidbody : Component {
public bool isKinematic;
public Vector3 velocity;
public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}
public class Camera : Component {
public static Camera main;
public Ray ScreenPointToRay(Vector3 point) => new(transform.position + point);
}
public class Transform {
public Vector3 localPosition;
/// <summary>
/// Fixed, unlike Unity, where forward follows rotation.
/// </summary>
public Vector3 forward => new(0, 0, 1);
Vector3 origin => parent?.position ?? new();
public Vector3 position { get => origin + localPosition; set => localPosition = value + origin * -1; }
public Transform parent { get; set { var kept = position; field = value; position = kept; } }
}
public static class Physics {
public static bool Raycast(Ray ray, out RaycastHit hit) => (hit = new() { collider = (from o in GameObject.scene from c in o.components.OfType<Collider>() let p = o.transform.position + ray.origin * -1
where p.z > 0 && Math.Abs(p.x) <= 0.5 && Math.Abs(p.y) <= 0.5 orderby p.z select c).FirstOrDefault() }).collider != null;
}
public static class Input {
static string[] held = [], before = [];
public static Vector3 mousePosition;
public static void Read(string line) { before = held; held = line.Split(' '); }
public static bool GetButton(string name) => held.Contains(name);
static bool GetButtonDown(string name) => GetButton(name) && !before.Contains(name);
public static bool GetMouseButtonDown(int button) => GetButtonDown("Mouse" + button);
public static bool GetMouseButtonUp(int button) => before.Contains("Mouse" + button) && !GetButton("Mouse" + button);
public static bool GetKeyDown(KeyCode key) => GetButtonDown($"{key}");
public static float GetAxisRaw(string axis) => GetButton("ScrollUp") ? 1 : GetButton("ScrollDown") ? -1 : 0;
}
public static class Time { public static float deltaTime = 0.02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application {
public static int loadedLevel;
/// <summary>
/// Only empties the object list; the level number is ignored and loadedLevel is never set.
/// </summary>
public static void LoadLevel(int level) => GameObject.scene.Clear();
}
