using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that has no live behaviour of its own to run them on.
/// </summary>
public class TempCoroutine : MonoBehaviour
{
    static TempCoroutine _instance;

    public static TempCoroutine instance
    {
        get
        {
            if (_instance == null)
                _instance = new GameObject("TempCoroutine").AddComponent<TempCoroutine>();
            return _instance;
        }
    }

    /// <summary>Calls action once delay seconds have passed.</summary>
    public void FrameDelay(float delay, Action action)
    {
        StartCoroutine(Delay(delay, action));
    }

    IEnumerator Delay(float delay, Action action)
    {
        yield return new WaitForSeconds(delay);
        action();
    }
}

/// <summary>
/// A coroutine that starts when made and can be stopped from outside.
/// </summary>
public class Task
{
    bool running = true;

    public Task(IEnumerator coroutine)
    {
        TempCoroutine.instance.StartCoroutine(Run(coroutine));
    }

    public void Stop()
    {
        running = false;
    }

    IEnumerator Run(IEnumerator coroutine)
    {
        while (running && coroutine.MoveNext())
            yield return coroutine.Current;
    }
}
