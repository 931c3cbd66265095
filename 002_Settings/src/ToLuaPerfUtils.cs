/// <summary>
/// Each Android native-perf hook here does nothing and returns -1 to its caller.
/// </summary>
public static class ToLuaPerfUtils
{
    public static int AndroidInitNativePerf()
    {
        return -1;
    }

    public static int AndroidEnableNativePerf()
    {
        return -1;
    }

    public static int AndroidDisableNativePerf()
    {
        return -1;
    }

    public static int AndroidDestroyNativePerf()
    {
        return -1;
    }
}
