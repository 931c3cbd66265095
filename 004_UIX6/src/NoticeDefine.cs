/// <summary>
/// Ids of the messages sent through NoticeManger.
/// </summary>
public enum NoticeDefine
{
    PioneerChanged,     //先锋服状态改变
}
