// Stand-in for Unity.Collections.NativeArray<T>: a managed array behind the same surface.
namespace Unity.Collections
{
    public partial struct NativeArray<T> where T : struct
    {
    }
}
