/// <summary>
/// Marker attribute whose constructor takes a type and ignores it, storing nothing.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type)
    {
    }
}
