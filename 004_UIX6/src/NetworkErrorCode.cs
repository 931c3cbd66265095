/// <summary>
/// Why a connection was lost; passed to Lua's NetworkError. Order as NetworkErrorCodeWrap registers it.
/// </summary>
public enum NetworkErrorCode
{
    NEC_None,
    NEC_ReceiverEnd,
    NEC_ReadHeadError,
    NEC_ReadBodyError,
    NEC_ArgumentNullException,
    NEC_ArgumentOutOfRangeException,
    NEC_IOException,
    NEC_ObjectDisposedException,
    NEC_SocketException,
    NEC_NetworkLag,
    NEC_Test,
    NEC_Lag,
    NEC_Unknown,
}
