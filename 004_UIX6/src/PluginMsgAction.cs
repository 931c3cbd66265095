using System;

/// <summary>
/// Native message boxes of the launch flow. Without the native plugin the box is written to the
/// log and its buttons' callbacks are kept until the box is answered or replaced.
/// </summary>
public class PluginMsgAction
{
    protected static PluginMsgAction _instance;

    public static PluginMsgAction Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PluginMsgAction();
            }
            return _instance;
        }
    }

    protected Action _onYes;
    protected Action _onNo;

    /// <summary>
    /// Two-button box; onNo is null for a notice box.
    /// </summary>
    public void ShowMsgBox(string msg, string yesText, string noText, Action onYes, Action onNo)
    {
        Logger.Error("[MsgBox] {0} [{1}] [{2}]", msg, yesText, noText);
        _onYes = onYes;
        _onNo = onNo;
    }

    public void ShowNoticeBox(string msg, string okText, Action onOk)
    {
        ShowMsgBox(msg, okText, null, onOk, null);
    }

    public void HideMsgBox()
    {
        _onYes = null;
        _onNo = null;
    }
}
