/*
 * Loads server addresses once, on the first read of Current, from settings.json under
 * Resources.Root. Environment variables then override each value, and every later read returns the
 * same cached object.
 */
using System;
using System.IO;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Server addresses, read from Resources/settings.json; an environment variable of the same name
/// (GK_WebServerUrl, GK_GameServerHost, GK_GameServerPort) wins over the file.
/// </summary>
public class ClientSettings
{
    public string WebServerUrl { get; set; }
    public string GameServerHost { get; set; }
    public ushort GameServerPort { get; set; }

    static ClientSettings current;

    public static ClientSettings Current
    {
        get
        {
            if (current == null)
            {
                string path = Path.Combine(Resources.Root, "settings.json");
                current = JsonSerializer.Deserialize<ClientSettings>(File.ReadAllText(path));
                // ?? keeps the file's value only when the variable is unset.
                current.WebServerUrl = Environment.GetEnvironmentVariable("GK_WebServerUrl") ?? current.WebServerUrl;
                current.GameServerHost = Environment.GetEnvironmentVariable("GK_GameServerHost") ?? current.GameServerHost;
                string port = Environment.GetEnvironmentVariable("GK_GameServerPort");
                // ushort.Parse throws on text that is not a number from 0 to 65535. Current is
                // already cached by then, so later reads return it without the port override.
                if (port != null)
                    current.GameServerPort = ushort.Parse(port);
            }
            return current;
        }
    }
}
