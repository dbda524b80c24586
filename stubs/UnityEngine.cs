// A plain stand-in for the Unity engine: only what src/control.cs uses, set and read by the host.
namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public record struct LayerMask(int value);

public enum ForceMode2D
{
    Impulse
}

public class SerializeField : Attribute
{
}

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);
}

public static class Time
{
    public static float timeSinceLevelLoad;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName) => axes[axisName];
}

public static class Physics2D
{
    public static List<(float height, int layer)> grounds = new();

    /// <summary>
    /// Checks only the heights of listed grounds and returns a bool; Unity's version returns a
    /// Collider2D or null.
    /// </summary>
    public static bool OverlapCircle(Vector3 point, float radius, LayerMask layerMask) =>
        grounds.Any(g => (layerMask.value & 1 << g.layer) != 0 && Math.Abs(point.y - g.height) <= radius);
}

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = new(1, 1, 1);
}

public class Rigidbody2D
{
    public Vector2 velocity;

    // An impulse on a body of mass 1.
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

public class Animator
{
    public Dictionary<string, float> floats = new();

    public void SetFloat(string name, float value) => floats[name] = value;
}

public class MonoBehaviour
{
    public Transform transform = new();
    public List<object> components = new();

    /// <summary>
    /// Throws when no component matches, where Unity returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
}
