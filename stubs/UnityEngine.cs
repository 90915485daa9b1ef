// A plain stand-in for Unity and TextMeshPro: only what src/ and the host call.
using System.Reflection;

namespace UnityEngine
{
  public class Component
  {
    /// <summary>
    /// Removes the object at once, while Unity's Destroy waits until the end of the current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.All.Remove(obj);
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
  }

  public class MonoBehaviour : Component { }

  public class GameObject
  {
    public static List<GameObject> All = new();
    public string name, tag;
    public Transform transform = new();
    List<Component> components = new();

    public GameObject(string name)
    {
      this.name = name;
      All.Add(this);
    }

    public static GameObject Find(string name) => All.Find(o => o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
      components.Add(new T { gameObject = this });
      return (T)components[^1];
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
      foreach (var component in components)
      {
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)
          ?.Invoke(component, value == null ? null : new[] { value });
      }
    }
  }

  public class Transform
  {
    public Vector3 position;
    /// <summary>
    /// Always straight up, unlike Unity, where up follows the object's rotation.
    /// </summary>
    public Vector3 up => new(0, 1, 0);
    public void Translate(Vector3 translation) => position += translation;
  }

  public struct Vector3
  {
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
  }

  public class Rigidbody2D : Component
  {
    public Vector3 force;
    public void AddForce(Vector3 force) => this.force += force;
  }

  public class Collider2D : Component { }

  public class Collision2D : Component { }

  public static class Input
  {
    // The host's words for this frame.
    public static string[] words = { };
    public static bool GetMouseButtonDown(int button) => button == 0 && words.Contains("click");
    public static float GetAxisRaw(string axisName) => axisName == "Horizontal" ? Axis("right", "left") : Axis("up", "down");
    static float Axis(string plus, string minus) => words.Contains(plus) ? 1 : words.Contains(minus) ? -1 : 0;
  }

  public static class Application { public static int targetFrameRate; }

  /// <summary>
  /// Fixed at one sixtieth, whereas Unity sets it to each frame's measured time.
  /// </summary>
  public static class Time { public static float deltaTime = 1f / 60; }
}

namespace UnityEngine.SceneManagement
{
  public static class SceneManager
  {
    public static string pending;
    public static void LoadScene(string sceneName) => pending = sceneName;
  }
}

namespace TMPro
{
  public class TextMeshProUGUI : UnityEngine.Component { public string text; }
}
