/// <summary>
/// Display languages; the value is what PlayerPrefs "Language" stores.
/// </summary>
public enum LanguageType
{
    CNS = 0,    //简体中文
    CNT = 1,    //繁体中文
    EN = 2,     //英文
}
