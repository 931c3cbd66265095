using System;

/// <summary>
/// Native message boxes of the launch flow. Without the native plugin a box only goes to the log
/// (as an error) and no button is ever pressed, so the flow waits as it would for the player.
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

    /// <summary>
    /// Two-button box; onYes/onNo would run on the button the player presses.
    /// </summary>
    public void ShowMsgBox(string msg, string yesText, string noText, Action onYes, Action onNo)
    {
        Logger.Error("[MsgBox] {0} [{1}] [{2}]", msg, yesText, noText);
    }

    public void ShowNoticeBox(string msg, string okText, Action onOk)
    {
        ShowMsgBox(msg, okText, null, onOk, null);
    }

    public void HideMsgBox()
    {
    }
}
