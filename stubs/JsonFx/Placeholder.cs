// Stand-in for the JsonFx library: the client imports JsonFx.Json and uses nothing from it, so this only makes the namespace exist. Not JsonFx's code.
namespace JsonFx.Json
{
    internal class Placeholder { }
}
