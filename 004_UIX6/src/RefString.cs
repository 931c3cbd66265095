/// <summary>
/// Wraps one string in a public field that any holder can reassign.
/// </summary>
public class RefString
{
	public string info;
}
