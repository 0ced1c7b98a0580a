// Stands in for the Unity engine, which is not rebuilt here.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public record struct Quaternion(float x, float y, float z, float w);
public enum AvatarIKGoal { LeftHand, RightHand }
public class Transform { public Vector3 position; public Quaternion rotation; }
public class GameObject { public Transform transform = new(); }

public class MonoBehaviour
{
    /// <summary>
    /// Calls only this script, throwing if the method is absent; Unity tries every script and logs
    /// an error.
    /// </summary>
    public void SendMessage(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, []).Invoke(this, null);
}

public class Animator
{
    public Dictionary<string, object> Goals = new();
    public void SetIKPositionWeight(AvatarIKGoal goal, float value) => Goals[goal + " position weight"] = value;
    public void SetIKPosition(AvatarIKGoal goal, Vector3 value) => Goals[goal + " position"] = value;
    public void SetIKRotationWeight(AvatarIKGoal goal, float value) => Goals[goal + " rotation weight"] = value;
    public void SetIKRotation(AvatarIKGoal goal, Quaternion value) => Goals[goal + " rotation"] = value;
}
