// Stand-in for BepInEx, Unity and the game: only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
    }
}

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            if (obj is MonoBehaviour component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject;
    }

    public class GameObject : Object
    {
        public List<MonoBehaviour> components = new List<MonoBehaviour>();

        /// <summary>
        /// This stub returns nothing and calls no Awake, unlike Unity, whose AddComponent returns
        /// the new component and wakes it.
        /// </summary>
        public void AddComponent<T>() where T : MonoBehaviour, new()
        {
            components.Add(new T { gameObject = this });
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }
}

public class ZNetScene : MonoBehaviour
{
    public List<GameObject> m_prefabs = new List<GameObject>();

    private void Awake()
    {
    }
}

public class Procreation : MonoBehaviour
{
}

public class Growup : MonoBehaviour
{
}
