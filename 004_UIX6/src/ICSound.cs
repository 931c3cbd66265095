/// <summary>
/// A playing sound as handed to stop callbacks; CSound is the implementation.
/// </summary>
public interface ICSound
{
}
