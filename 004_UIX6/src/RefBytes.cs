/// <summary>
/// Wraps a byte array in a public field that any holder can reassign.
/// </summary>
public class RefBytes
{
	public byte[] bytes;
}
