/// <summary>
/// Plain records for one file to update: path, hash, version, and size or priority.
/// </summary>
public class LuaUpdateItem
{
    public string itemPath;
    public string md5;
    public short version;
    public int byteSize;
}

public class ClipResUpdateItem
{
    public string itemPath;
    public string md5;
    public short version;
    public int priority;
}
