// A stand-in for the Unity engine: only what the game's scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : System.Attribute { }
public record struct Vector2(float x, float y)
{
    public static Vector2 zero => new();
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    /// <summary>
    /// Prints only x and y, unlike Unity's Vector3, whose text includes z.
    /// </summary>
    public override string ToString() => $"({x:F2}, {y:F2})";
}
/// <summary>
/// Fixed at 0.02, unlike Unity, where it is the measured time of the last frame.
/// </summary>
public static class Time { public static float deltaTime => 0.02f; }
public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
public static class Input { public static string held; public static bool GetButton(string name) => name == held; }
public class GameObject(Vector3 position, params Component[] components)
{
    public static List<GameObject> scene;
    public Transform transform = new() { position = position };
    public List<Component> components = new(components);
    public void SendMessage(string name, params object[] arguments) =>
        components.ForEach(c => c.GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == name)?.Invoke(c, arguments));
}
public class Component
{
    public GameObject gameObject => GameObject.scene.Find(g => g.components.Contains(this));
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public static T FindObjectOfType<T>() => All<T>().FirstOrDefault();
    public static IEnumerable<T> All<T>() => GameObject.scene.SelectMany(g => g.components).OfType<T>();
}
public class MonoBehaviour : Component { }
public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 d) => position = new(position.x + d.x, position.y + d.y, position.z + d.z);
}
public class Collider2D : Component { }
public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x * Time.deltaTime, velocity.y + force.y * Time.deltaTime);
    public static void Simulate()
    {
        foreach (var body in All<Rigidbody2D>())
        {
            body.velocity.y -= 9.81f * Time.deltaTime;
            body.transform.Translate(new Vector3(body.velocity.x, body.velocity.y, 0) * Time.deltaTime);
            var me = body.GetComponent<Collider2D>();
            var p = body.transform.position;
            // Overlap here is any collider within one unit on both axes, and triggers are sent on
            // every overlapping frame; Unity checks collider shapes and calls OnTriggerEnter2D
            // only as contact begins.
            foreach (var other in All<Collider2D>().Where(c => c != me && c.transform.position.x - p.x is > -1 and < 1 && c.transform.position.y - p.y is > -1 and < 1))
            {
                other.gameObject.SendMessage("OnTriggerEnter2D", me);
                body.gameObject.SendMessage("OnTriggerEnter2D", other);
            }
        }
    }
}
public class Material : Dictionary<string, Vector2>
{
    public Vector2 GetTextureOffset(string name) => this.GetValueOrDefault(name);
    public void SetTextureOffset(string name, Vector2 offset) => this[name] = offset;
}
public class Renderer : Component { public Material material = new(); }
