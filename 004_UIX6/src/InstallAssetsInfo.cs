/// <summary>
/// Where assets are downloaded from, along with their MD5 list.
/// </summary>
public class InstallAssetsInfo
{
    public string urlPrefix;//资源服务器地址
    public MD5File md5Info; //md5文件
}
