/// <summary>
/// One Lua code bundle entry: its path, checksum, version, and whether it must be downloaded.
/// </summary>
public class LuaABLoadItem
{
    public bool needUpdate;
    public string itemPath;
    public string md5;
    public short version;
}
