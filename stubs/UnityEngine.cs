// A plain stand-in for the Unity engine: only what src/ and Program.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 down => new(0, -1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        Vector3 delta = target + current * -1;
        float distance = System.MathF.Sqrt(delta.x * delta.x + delta.y * delta.y + delta.z * delta.z);
        return distance <= maxDistanceDelta ? target : current + delta * (maxDistanceDelta / distance);
    }

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

// Also the game object that holds the components.
public class Transform
{
    public Vector3 position;
    public Vector3 forward => new(0, 0, 1);
    public List<Component> components = new();

    public T Add<T>(T component) where T : Component
    {
        component.transform = this;
        components.Add(component);
        return component;
    }
}

public class Component
{
    public Transform transform;
    public T GetComponent<T>() => transform.components.OfType<T>().FirstOrDefault();
    // Calls a method by name, as the engine calls Start and Update.
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component { }

public enum ForceMode { Impulse }

public class Rigidbody : Component
{
    public Vector3 velocity;
    public void AddForce(float x, float y, float z, ForceMode mode) => velocity += new Vector3(x, y, z);
    // The physics step: gravity, the move, the ground at y = 0.
    public void Step()
    {
        velocity.y -= 9.81f * Time.deltaTime;
        transform.position += velocity * Time.deltaTime;
        if (transform.position.y < 0)
        {
            transform.position.y = velocity.y = 0;
        }
    }
}

public struct LayerMask
{
    public int value;
}

public struct RaycastHit { }

public static class Physics
{
    // The world: flat ground at y = 0 on layer 0.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, LayerMask layerMask)
    {
        hit = default;
        return origin.y >= 0 && origin.y <= -direction.y * maxDistance && (layerMask.value & 1) != 0;
    }
}

public static class Time
{
    public static float deltaTime;
}

public enum KeyCode { A, D, W }

public static class Input
{
    // The keys pressed in this frame, set by the start.
    public static string keys = "";
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString());
}
