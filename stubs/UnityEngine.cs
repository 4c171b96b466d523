// A plain stand-in for the Unity engine, which is not rebuilt: only what src/, the example and the tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
public struct Vector2 { public float x; }

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public static class Mathf {
    public static float Pow(float f, float p) => MathF.Pow(f, p);

    // A critically damped spring, moved on by one frame of 1/60 s.
    public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime) {
        // Unity's SmoothDamp steps by Time.deltaTime and caps speed with maxSpeed; this stub
        // always steps 1/60 s with no cap.
        float omega = 2 / smoothTime, dt = 1f / 60, k = (currentVelocity + omega * (current - target)) * dt;
        float decay = MathF.Exp(-omega * dt);
        currentVelocity = (currentVelocity - omega * k) * decay;
        return target + (current - target + k) * decay;
    }
}

public class GameObject {
    List<Component> components = new();
    public Transform transform;
    public GameObject() { transform = AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component { public Vector3 position; }
public class MonoBehaviour : Component { }
public class TextMesh : Component { public string text; }
public class GUIText : Component { public string text; }

public class LineRenderer : Component {
    public Vector3[] positions;
    public void SetVertexCount(int count) { positions = new Vector3[count]; }
    /// <summary>
    /// Both arguments are ignored here, while Unity's SetWidth sets the line's start and end
    /// widths.
    /// </summary>
    public void SetWidth(float start, float end) { }
    public void SetPosition(int index, Vector3 position) { positions[index] = position; }
}
}
