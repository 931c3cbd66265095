// Stand-in for Unity.Collections.NativeArray<T>: only passed through as a value (no caller reads its elements).
namespace Unity.Collections
{
    public partial struct NativeArray<T> where T : struct
    {
    }
}
