/// <summary>
/// A singleton that lives for the whole run: the first use of instance creates it and runs Init.
/// </summary>
public class Immortal<T> where T : Immortal<T>, new()
{
    static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
                _instance.Init();
            }
            return _instance;
        }
    }

    protected virtual void Init() { }
}
