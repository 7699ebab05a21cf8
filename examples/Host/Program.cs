// The start: the one short program that plays the engine's part for the client's scripts. It
// boots the engine stand-in and the client's singletons, reads the settings, then takes typed
// commands (from standard input, or from the files named on its command line) that stand for
// what the engine and the missing rest of the client do. See README for the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Reads each text command and turns it into a call on the client's code through reflection. Scene
/// objects are found either under the UI root or among the objects it has spawned, and every
/// result, error or callback is printed as a line on the console.
/// </summary>
public static class Host
{
    /// <summary>
    /// The assembly that holds UIMgr; FindType searches it first, so a type name defined there wins
    /// over a same-named type in the engine or NGUI assemblies.
    /// </summary>
    static readonly Assembly Client = typeof(UIMgr).Assembly;
    /// <summary>The scene objects made by spawn, found by name as the first step of an object path.</summary>
    static readonly List<GameObject> Spawned = new List<GameObject>();

    /// <summary>
    /// Settings are read before any command runs. Commands come from the files named on the command
    /// line, read in the order given, or else from standard input. A line that is just "quit" stops
    /// reading, even in the middle of a file.
    /// </summary>
    public static int Main(string[] args)
    {
        ClientSettings settings = ClientSettings.Current;
        Console.WriteLine("client started; web server " + settings.WebServerUrl + ", game server " + settings.GameServerHost + ":" + settings.GameServerPort);
        // SelectMany reads each file only when the loop reaches it, so an unreadable file fails
        // here in Main, outside the catch in Run.
        IEnumerable<string> lines = args.Length > 0 ? args.SelectMany(File.ReadLines) : ReadStdin();
        foreach (string line in lines)
        {
            if (line.Trim() == "quit")
                break;
            Run(line);
        }
        return 0;
    }

    /// <summary>
    /// Yields lines until ReadLine returns null at the end of input, so closing standard input ends
    /// the program just as quit does.
    /// </summary>
    static IEnumerable<string> ReadStdin()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
            yield return line;
    }

    /// <summary>Runs one command line; prints what it did or why it could not.</summary>
    public static void Run(string line)
    {
        // Blank lines and lines whose first word starts with # produce no output at all, not even
        // the echo.
        List<string> words = Split(line);
        if (words.Count == 0 || words[0].StartsWith("#"))
            return;
        Console.WriteLine("> " + line.Trim());
        // Any exception from a command, including the IndexOutOfRangeException of a command given
        // too few words, is printed as one error line, and the next line still runs.
        try
        {
            string[] rest = words.Skip(1).ToArray();
            switch (words[0])
            {
                case "open":
                    // The remaining words go through ParseLiteral. For example, `open
                    // UnitManagerPanel UnitManagerPanel.PanelType.None 7u` passes the enum member
                    // and a boxed uint 7, which is what that panel's (uint) cast needs; a plain 7
                    // would be an int and the cast would fail.
                    GameObject go = UIMgr.Open(rest[0], rest.Skip(1).Select(ParseLiteral).ToArray());
                    Console.WriteLine(go == null ? "not opened" : "opened " + rest[0]);
                    break;
                case "click":
                    Console.WriteLine(NGUIEvents.Click(Find(rest[0])) ? "clicked" : "click ignored");
                    break;
                case "press":
                    // The second word is optional and defaults to true, a press down; "false"
                    // releases. Any other text makes bool.Parse throw.
                    Console.WriteLine(NGUIEvents.Press(Find(rest[0]), rest.Length < 2 || bool.Parse(rest[1])) ? "pressed" : "press ignored");
                    break;
                case "step":
                    // Takes a frame count and a frame length that default to 1 and 0.1 seconds.
                    // For example, `step 5 0.2` runs five frames of 0.2 seconds each and sleeps
                    // about 100 ms of real time in all.
                    int frames = rest.Length > 0 ? int.Parse(rest[0]) : 1;
                    float dt = rest.Length > 1 ? float.Parse(rest[1], CultureInfo.InvariantCulture) : 0.1f;
                    for (int i = 0; i < frames; i++)
                    {
                        // A little real time a frame, so that server replies can arrive.
                        System.Threading.Thread.Sleep(20);
                        Engine.Step(dt);
                    }
                    Console.WriteLine("time " + Time.time.ToString("0.###", CultureInfo.InvariantCulture));
                    break;
                case "print":
                    Print(Immortal<UIMgr>.instance.Root.transform, "");
                    break;
                case "invoke":
                    Report(Invoke(Find(rest[0]), rest[1], rest.Skip(2).ToArray()));
                    break;
                case "call":
                    Report(Call(rest[0], rest.Skip(1).ToArray()));
                    break;
                case "set":
                    Set(rest[0], rest[1]);
                    Console.WriteLine("set " + rest[0]);
                    break;
                case "get":
                    // Walk returns the member together with the object that holds it; for a static
                    // member that object is null.
                    var (holder, member) = Walk(rest[0]);
                    Console.WriteLine(rest[0] + " = " + Show(GetValue(member, holder)));
                    break;
                case "spawn":
                    // A second word renames the copy. Spawned keeps every copy, so Find can reach
                    // it by that name.
                    GameObject template = Resources.Load(rest[0]) as GameObject;
                    if (template == null)
                        throw new ArgumentException("no view file " + rest[0]);
                    GameObject spawned = UnityEngine.Object.Instantiate(template);
                    spawned.name = rest.Length > 1 ? rest[1] : template.name;
                    Spawned.Add(spawned);
                    Console.WriteLine("spawned " + spawned.name);
                    break;
                default:
                    Console.WriteLine("unknown command " + words[0]);
                    break;
            }
        }
        catch (Exception e)
        {
            // Reflection wraps an exception thrown inside an invoked method in
            // TargetInvocationException. One level is unwrapped so the printed type and message
            // are the client's own.
            if (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
        }
    }

    /// <summary>
    /// Void methods return null, as does Invoke when it sets a callback field, so those commands
    /// print no "returned" line.
    /// </summary>
    static void Report(object result)
    {
        if (result != null)
            Console.WriteLine("returned " + Show(result));
    }

    /// <summary>An object by its path under the UI root, or else from a spawned object's name; a leading @ is dropped.</summary>
    static GameObject Find(string path)
    {
        // The UI root is searched first. Only when that fails is the first path segment matched
        // against spawned names, and the rest of the path is looked up under that object. The most
        // recent spawn with that name wins, and entries that compare equal to null are skipped.
        path = path.TrimStart('@');
        Transform t = Immortal<UIMgr>.instance.Root.transform.Find(path);
        string first = path.Split('/')[0];
        GameObject scene = Spawned.LastOrDefault(g => g != null && g.name == first);
        if (t == null && scene != null)
            t = scene.transform.Find(path.Substring(first.Length));
        if (t == null)
            throw new ArgumentException("no object " + path);
        return t.gameObject;
    }

    /// <summary>The text of every active and enabled label, sprite, panel and slider under t.</summary>
    static void Print(Transform t, string path)
    {
        // An inactive child is skipped together with its whole subtree, because continue also
        // skips the recursion. Paths are joined with "/", as in "UnitInfoPanel/NameLabel [label]
        // No.3 #12".
        foreach (Transform child in t)
        {
            if (!child.gameObject.activeSelf)
                continue;
            string p = path + child.name;
            foreach (Component c in child.gameObject.GetComponents<Component>())
            {
                // Disabled components print nothing. A panel is printed only when its alpha is
                // below 1, so fully opaque panels add no lines.
                if (c is Behaviour b && !b.enabled)
                    continue;
                if (c is UILabel label) Console.WriteLine(p + " [label] " + label.text);
                else if (c is UISprite sprite) Console.WriteLine(p + " [sprite] " + sprite.spriteName + Tint(sprite));
                else if (c is UIPanel panel && panel.alpha < 1) Console.WriteLine(p + " [panel] alpha " + panel.alpha.ToString("0.##", CultureInfo.InvariantCulture));
                else if (c is UIProgressBar bar) Console.WriteLine(p + " [slider] " + bar.value.ToString("0.##", CultureInfo.InvariantCulture));
            }
            Print(child, p + "/");
        }
    }

    /// <summary>" tint r,g,b" (0-255) for a widget not drawn in plain white, else nothing.</summary>
    static string Tint(UIWidget w)
    {
        Color c = w.color;
        // Only exact white is left out. For example, the colour (1, 0.5, 0) gives " tint
        // 255,128,0", since Math.Round rounds 127.5 to the even value 128.
        if (c.r == 1f && c.g == 1f && c.b == 1f)
            return "";
        return " tint " + Math.Round(c.r * 255) + "," + Math.Round(c.g * 255) + "," + Math.Round(c.b * 255);
    }

    /// <summary>invoke PATH Component.Method args: a method of a script on a screen object.</summary>
    static object Invoke(GameObject go, string target, string[] args)
    {
        // Only the first two dot parts are used. The component must match the type name exactly;
        // base types don't count here, unlike in Walk.
        string[] parts = target.Split('.');
        Component c = go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == parts[0]);
        if (c == null)
            throw new ArgumentException("no " + parts[0] + " on " + go.name);
        // A callback field (no values): it gets a callback that prints what it is called with.
        FieldInfo field = c.GetType().GetField(parts[1]);
        // With no value words, a delegate field is replaced by a printing callback, so later calls
        // from the client show as "callback of ..." lines. If value words are given, the name is
        // treated as a method instead.
        if (field != null && IsDelegate(field.FieldType) && args.Length == 0)
        {
            field.SetValue(c, Callback(field.FieldType, target));
            return null;
        }
        return CallMethod(c.GetType(), c, parts[1], args);
    }

    /// <summary>call Class.Method args: a static method, or one of the class's singleton instance.</summary>
    static object Call(string target, string[] args)
    {
        // The split is made at the last dot, so a nested class such as Outer.Inner.Method keeps
        // its full class name.
        int dot = target.LastIndexOf('.');
        Type type = FindType(target.Substring(0, dot));
        string name = target.Substring(dot + 1);
        // If any method with this name is static, no instance is looked up and null is used as the
        // target.
        bool isStatic = type.GetMethods().Any(m => m.Name == name && m.IsStatic);
        return CallMethod(type, isStatic ? null : Instance(type), name, args);
    }

    static object Instance(Type type)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            // First looks for a public static "instance" property on the type or any of its base
            // types.
            PropertyInfo p = t.GetProperty("instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            if (p != null)
                return p.GetValue(null);
        }
        foreach (Type single in new[] { typeof(Singleton<>), typeof(Immortal<>) })
        {
            // Singleton<T> and Immortal<T> are tried next, closed over the type. MakeGenericType
            // throws ArgumentException when the type breaks a constraint, and then the next one is
            // tried.
            try { return single.MakeGenericType(type).GetProperty("instance").GetValue(null); }
            catch (ArgumentException) { }
        }
        throw new ArgumentException(type.Name + " has no instance");
    }

    static object CallMethod(Type type, object target, string name, string[] args)
    {
        // Delegate parameters take no words, because they get printing callbacks. A method fits
        // when its required non-delegate parameters are no more than the words and all its
        // non-delegate parameters are at least as many. For example, SetOneButtonType takes one or
        // two words: `OK true` sets text and isBlackBow, and both actions print. Public methods
        // are preferred, then those that fit the JSON.
        MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
            .Where(m => m.Name == name && m.GetParameters().Count(p => !p.IsOptional && !IsDelegate(p.ParameterType)) <= args.Length
                        && m.GetParameters().Count(p => !IsDelegate(p.ParameterType)) >= args.Length)
            .OrderByDescending(m => m.IsPublic).ThenByDescending(m => Fits(m, args)).FirstOrDefault();
        if (method == null)
            throw new ArgumentException("no method " + type.Name + "." + name + " taking " + args.Length + " values");
        ParameterInfo[] ps = method.GetParameters();
        object[] values = new object[ps.Length];
        int next = 0;
        // Words fill the non-delegate parameters from left to right; optional parameters left
        // without a word get their declared default.
        for (int i = 0; i < ps.Length; i++)
        {
            if (IsDelegate(ps[i].ParameterType))
                values[i] = Callback(ps[i].ParameterType, type.Name + "." + name);
            else if (next < args.Length)
                values[i] = Convert(args[next++], ps[i].ParameterType);
            else
                values[i] = ps[i].DefaultValue;
        }
        return method.Invoke(target, values);
    }

    /// <summary>Whether every JSON object value names only fields of its parameter (picks among overloads).</summary>
    static bool Fits(MethodInfo method, string[] args)
    {
        // ps is indexed by word position, matching CallMethod's order. Each property of a
        // JSON-object word must name a member of its parameter's type.
        ParameterInfo[] ps = method.GetParameters().Where(p => !IsDelegate(p.ParameterType)).ToArray();
        for (int i = 0; i < args.Length; i++)
            if (args[i].StartsWith("{"))
                foreach (JsonProperty p in JsonDocument.Parse(args[i]).RootElement.EnumerateObject())
                    if (ps[i].ParameterType.GetMember(p.Name).Length == 0)
                        return false;
        return true;
    }

    static bool IsDelegate(Type t)
    {
        return typeof(Delegate).IsAssignableFrom(t);
    }

    /// <summary>A callback of the asked delegate type that prints what it is called with.</summary>
    static Delegate Callback(Type type, string owner)
    {
        // Builds a lambda with the delegate's own signature that boxes every argument into an
        // object array for Called. For a non-void delegate it then returns the default value, so a
        // Func<int> answers 0.
        MethodInfo invoke = type.GetMethod("Invoke");
        ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        Expression body = Expression.Call(typeof(Host).GetMethod(nameof(Called), BindingFlags.NonPublic | BindingFlags.Static),
            Expression.Constant(owner), Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
        if (invoke.ReturnType != typeof(void))
            body = Expression.Block(body, Expression.Default(invoke.ReturnType));
        return Expression.Lambda(type, body, ps).Compile();
    }

    static void Called(string owner, object[] args)
    {
        Console.WriteLine("callback of " + owner + "(" + string.Join(", ", args.Select(Show)) + ")");
    }

    static string Show(object o)
    {
        if (o == null) return "null";
        // Strings, primitives, enums and Variant values print through ToString, and Unity objects
        // print by name. Anything else prints as its type name followed by JSON of its fields,
        // falling back to ToString if serialization throws.
        if (o is string || o.GetType().IsPrimitive || o.GetType().IsEnum || o is TinyJSON.Variant) return o.ToString();
        if (o is UnityEngine.Object u) return u.name;
        try { return o.GetType().Name + " " + JsonSerializer.Serialize(o, o.GetType(), new JsonSerializerOptions { IncludeFields = true }); }
        catch (Exception) { return o.ToString(); }
    }

    /// <summary>set Class.member[.member…] value: a static member, or one reached from the class's singleton.</summary>
    static void Set(string path, string value)
    {
        var (target, last) = Walk(path);
        // The text is converted to the member's own type before it is written, so Convert picks
        // the parsing rules.
        Type valueType = last is FieldInfo f ? f.FieldType : ((PropertyInfo)last).PropertyType;
        object v = Convert(value, valueType);
        if (last is FieldInfo field) field.SetValue(target, v);
        else ((PropertyInfo)last).SetValue(target, v);
    }

    /// <summary>
    /// The last member of Class.member[.member…] (static, or reached from the class's singleton) or of
    /// @OBJECT.Component.member[.member…] (reached from a component of an object), and what holds it.
    /// </summary>
    static (object, MemberInfo) Walk(string path)
    {
        // For example, "@UnitInfoPanel.UnitInfoPanel.NameLabel.text" finds the object, takes the
        // component, reads NameLabel, and returns that label with its text member. The middle
        // members are read one by one, each lookup using the runtime type of the value just read,
        // so a null in the middle makes GetType throw.
        string[] parts = path.Split('.');
        object target = null;
        Type type;
        int i = 1;
        if (parts[0].StartsWith("@"))
        {
            GameObject go = Find(parts[0]);
            target = go.GetComponents<Component>().FirstOrDefault(c => IsNamed(c.GetType(), parts[1]));
            if (target == null)
                throw new ArgumentException("no " + parts[1] + " on " + go.name);
            type = target.GetType();
            i = 2;
        }
        else
        {
            type = FindType(parts[0]);
            // A singleton is looked up only when the first member is an instance member; static
            // paths keep a null target.
            if (GetMember(type, parts[1]) is MemberInfo first && !IsStatic(first))
                target = Instance(type);
        }
        for (; i < parts.Length - 1; i++)
        {
            MemberInfo m = GetMember(type, parts[i]);
            target = GetValue(m, target);
            type = target.GetType();
        }
        return (target, GetMember(type, parts[parts.Length - 1]));
    }

    static bool IsNamed(Type type, string name)
    {
        for (Type t = type; t != null; t = t.BaseType)
            if (t.Name == name)
                return true;
        return false;
    }

    static MemberInfo GetMember(Type type, string name)
    {
        // Walks the base types by hand because Type.GetMember does not return private members
        // declared in base classes. Of several overloads, the first returned is used.
        for (Type t = type; t != null; t = t.BaseType)
        {
            MemberInfo m = t.GetMember(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy).FirstOrDefault();
            if (m != null)
                return m;
        }
        throw new ArgumentException("no member " + type.Name + "." + name);
    }

    static bool IsStatic(MemberInfo m)
    {
        return m is FieldInfo f ? f.IsStatic : ((PropertyInfo)m).GetMethod.IsStatic;
    }

    static object GetValue(MemberInfo m, object target)
    {
        return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
    }

    static Type FindType(string name)
    {
        // Searches the client, engine and NGUI assemblies first, then every loaded one. In each
        // assembly the exact full name is tried, then a simple name or a nested name written with
        // dots, so "UnitManagerPanel.PanelType" finds the nested enum.
        Type t = new[] { Client, typeof(GameObject).Assembly, typeof(UILabel).Assembly }
            .Concat(AppDomain.CurrentDomain.GetAssemblies())
            .Select(a => a.GetType(name) ?? a.GetTypes().FirstOrDefault(x => x.Name == name || x.FullName.Replace('+', '.') == name))
            .FirstOrDefault(x => x != null);
        if (t == null)
            throw new ArgumentException("no type " + name);
        return t;
    }

    /// <summary>A value for an open parameter: true/false, 12 (int), 12u (uint), 1.5f (float), Enum.Member, null,
    /// @PATH (the object at PATH under the UI root), @PATH:Script (that script on it), Type{JSON} (a value of that
    /// type filled from the JSON), or text.</summary>
    static object ParseLiteral(string s)
    {
        // The order of checks decides the type. "null" comes first, and Type{JSON} needs text
        // before the brace, so a bare {...} stays text. For example, NetData.UnitData{"pc_id":3}
        // builds a unit with pc_id 3.
        if (s == "null") return null;
        int brace = s.IndexOf('{');
        if (brace > 0 && s.EndsWith("}"))
            return JsonSerializer.Deserialize(s.Substring(brace), FindType(s.Substring(0, brace)), new JsonSerializerOptions { IncludeFields = true });
        if (s.StartsWith("@") && s.Length > 1)
        {
            string[] at = s.Substring(1).Split(':');
            GameObject go = Find(at[0]);
            if (at.Length == 1) return go;
            return go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == at[1])
                ?? throw new ArgumentException("no " + at[1] + " on " + at[0]);
        }
        if (s == "true" || s == "false") return s == "true";
        // int is tried before the suffixed forms, so "7" is always an int and a uint needs "7u".
        if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
        if (s.EndsWith("u") && uint.TryParse(s.TrimEnd('u'), out uint u)) return u;
        if (s.EndsWith("f") && float.TryParse(s.TrimEnd('f'), NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
        // Text before the last dot becomes an enum member only if it names an enum type;
        // "Anim_idle" on its own stays a string.
        int dot = s.LastIndexOf('.');
        if (dot > 0)
        {
            try
            {
                Type t = FindType(s.Substring(0, dot));
                if (t.IsEnum) return Enum.Parse(t, s.Substring(dot + 1));
            }
            catch (ArgumentException) { }
        }
        return s;
    }

    /// <summary>Text to a value of type t: numbers, bools, enums by name, text, @OBJECT (the object, or its component of type t), or JSON for anything else.</summary>
    static object Convert(string s, Type t)
    {
        // Unlike ParseLiteral, this knows the target type, so "12" stays text for a string
        // parameter. The @ form applies only to Unity object types. Enums accept "Type.Member" or
        // just "Member".
        if (s == "null") return null;
        if (t == typeof(string)) return s;
        if (s.StartsWith("@") && typeof(UnityEngine.Object).IsAssignableFrom(t))
        {
            GameObject go = Find(s);
            if (t == typeof(GameObject)) return go;
            return go.GetComponent(t) ?? throw new ArgumentException("no " + t.Name + " on " + go.name);
        }
        if (t == typeof(object)) return ParseLiteral(s);
        if (t.IsEnum) return Enum.Parse(t, s.Substring(s.LastIndexOf('.') + 1));
        if (t.IsPrimitive) return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        // Any other type is read as JSON, so a bare word given for a class parameter makes the
        // deserializer throw, and Run reports it.
        return JsonSerializer.Deserialize(s, t, new JsonSerializerOptions { IncludeFields = true });
    }

    /// <summary>Words split on blanks; a "quoted text" or a JSON value in braces/brackets stays one word.</summary>
    static List<string> Split(string line)
    {
        // Only spaces split words, and runs of spaces give no empty words. Quotes are dropped and
        // toggle only outside braces, while "" still gives one empty word. For example, `open X "a
        // b" T{"k":"c d"}` gives open, X, a b, and T{"k":"c d"}.
        List<string> words = new List<string>();
        StringBuilder word = new StringBuilder();
        int depth = 0;
        bool quoted = false, hadQuote = false;
        foreach (char c in line.Trim())
        {
            if (c == '"' && depth == 0) { quoted = !quoted; hadQuote = true; continue; }
            if (!quoted && (c == '{' || c == '[')) depth++;
            if (!quoted && (c == '}' || c == ']')) depth--;
            if (c == ' ' && !quoted && depth == 0)
            {
                if (word.Length > 0 || hadQuote) { words.Add(word.ToString()); word.Clear(); }
                hadQuote = false;
                continue;
            }
            word.Append(c);
        }
        if (word.Length > 0 || hadQuote) words.Add(word.ToString());
        return words;
    }
}
