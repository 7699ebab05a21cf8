using System;

/// <summary>
/// A plain singleton; the class may keep its constructor private.
/// </summary>
public class Singleton<T> where T : class
{
    static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null)
                _instance = (T)Activator.CreateInstance(typeof(T), true);
            return _instance;
        }
    }
}
