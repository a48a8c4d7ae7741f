using System;
using System.Reflection;
using UnityEngine;

// BepInEx's part, then the game's: wake the plugin, then fill the scene and wake it.
Wake(new UnbredableLox.Launch());
ZNetScene scene = new ZNetScene();
foreach (string name in args)
{
    GameObject prefab = new GameObject { name = name };
    prefab.AddComponent<Procreation>();
    prefab.AddComponent<Growup>();
    scene.m_prefabs.Add(prefab);
}
Wake(scene);
foreach (GameObject prefab in scene.m_prefabs)
{
    Console.WriteLine($"{prefab.name}: Procreation {prefab.GetComponent<Procreation>() != null}, Growup {prefab.GetComponent<Growup>() != null}");
}

static void Wake(MonoBehaviour behaviour)
{
    behaviour.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
}
