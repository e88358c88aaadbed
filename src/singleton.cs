/*
 * Gives each type T one shared static instance. The constructor records the newest object;
 * otherwise the first access adds T to a persistent host GameObject. It also runs a coroutine
 * followed by a callback.
 */
using UnityEngine;
using System.Collections;

public class Singleton<T> : MonoBehaviour where T : class
{
    protected static T _instance;

    public Singleton()
    {
        _instance = this as T;

    }

    static Singleton()
    {

    }
   
    public static T Instance   //lazy loading
    {
        get
        {
            if (_instance == null)
            {              
                // Adding the component runs the constructor, which also assigns _instance.
                _instance = SingletonManager.gameobject.AddComponent(typeof(T)) as T;
            }
            return _instance;
        }
    }
    
    //start the singleton using the singleton manager.
    public static void Instantiate()
    {
        _instance = Instance;
    }
    public void ExcecuteAfterCoroutine(IEnumerator coroutine, System.Action action)
    {
        StartCoroutine(ExecuteAfterCoroutineActual(coroutine, action));
    }

    public IEnumerator ExecuteAfterCoroutineActual(IEnumerator coroutine, System.Action action)
    {
        yield return StartCoroutine(coroutine);
        // Runs only after the nested coroutine has finished.
        action();
    }
}
public class SingletonManager
{
    private static GameObject _gameobject = null;

    public static GameObject gameobject
    {
        get
        {
            if (_gameobject == null)
            {
                _gameobject = new GameObject("-SingletonManager");
                // Keeps the host object, and every singleton added to it, across scene loads.
                GameObject.DontDestroyOnLoad(_gameobject);
            }
            return _gameobject;
        }
    }
}
