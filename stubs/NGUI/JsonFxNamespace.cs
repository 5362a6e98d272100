// Stand-in for the JsonFx library: its namespace JsonFx.Json only, which two game files import (nothing of it is used);
// a namespace is seen from another assembly only when it holds a type.
namespace JsonFx.Json
{
    internal class JsonFxNamespace
    {
    }
}
