/// <summary>
/// The singleton of a manager T that keeps objects of kind U: the same instance as Singleton&lt;T&gt;.
/// </summary>
public class Singleton<T, U> where T : class
{
    public static T instance
    {
        get { return Singleton<T>.instance; }
    }
}
