// Stand-in for Unity's engine; System.Numerics does its math.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
global using Mathf = float;
using System.Reflection;

namespace UnityEngine;

public static class UnityMath
{
    const float Radians = float.Pi / 180;

    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public float magnitude => v.Length();
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 forward => Vector3.UnitZ;
    }

    extension(Quaternion)
    {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * Radians, x * Radians, z * Radians);
    }
}

public class GameObject
{
    public Transform transform = new();
    System.Collections.Generic.List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return GetComponent<T>();
    }

    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

    public void SendMessage(string name) => components.ForEach(c => c.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null));

    public static implicit operator bool(GameObject go) => go is not null;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.forward, rotation);
}

public static class Time
{
    public const float deltaTime = 0.02f;
}

public static class Random
{
    static System.Random random = new();
    /// <summary>
    /// Three random numbers in [0,1) are used directly as the colour, with no HSV-to-RGB conversion
    /// as Unity does.
    /// </summary>
    public static Vector3 ColorHSV() => new(random.NextSingle(), random.NextSingle(), random.NextSingle());
}

public class Material
{
    public Vector3 color;
}

public class Renderer : Component
{
    public Material material = new();
}

public enum ForceMode
{
    Acceleration
}

public class Rigidbody : Component
{
    public Vector3 velocity, angularVelocity;

    /// <summary>
    /// The mode is ignored: force always changes velocity as an acceleration with no mass, and
    /// nothing here adds gravity as Unity's default Rigidbody does.
    /// </summary>
    public void AddRelativeForce(Vector3 force, ForceMode mode) => velocity += Vector3.Transform(force, transform.rotation) * Time.deltaTime;

    public void AddRelativeTorque(Vector3 torque, ForceMode mode) => angularVelocity += Vector3.Transform(torque, transform.rotation) * Time.deltaTime;

    void FixedUpdate()
    {
        transform.position += velocity * Time.deltaTime;
        transform.rotation = Quaternion.Normalize(new Quaternion(angularVelocity * Time.deltaTime / 2, 1) * transform.rotation);
    }
}
