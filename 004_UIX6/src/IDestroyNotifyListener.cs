/// <summary>
/// A component that DestroyNotifyMgr watches: FakeDestroy runs its OnDestroy when the object is
/// gone but the component never woke (Unity sends no OnDestroy then).
/// </summary>
public interface IDestroyNotifyListener
{
    bool HasAwaked();

    void FakeDestroy();
}
