// Stand-in for the Unity engine, the host that loads these scripts: only the members they use.
using System;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

namespace UnityEngine.Networking
{
    public class MessageBase
    {
    }

    public class NetworkConnection
    {
        public bool Send(short msgType, MessageBase msg)
        {
            Console.WriteLine(msgType + " " + JsonSerializer.Serialize(msg, msg.GetType(), new JsonSerializerOptions { IncludeFields = true }));
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
    }
}

namespace TMPro
{
    // Placeholder so that `using TMPro;` compiles; nothing from it is used.
    public class TMP_Text
    {
    }
}
