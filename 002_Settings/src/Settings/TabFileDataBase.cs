namespace Settings
{

/// <summary>
/// Every config table row implements this; the tab-file loader makes one instance of the table's
/// struct and hands it the file text, which fills that table's static rows.
/// </summary>
public interface TabFileDataBase
{
	void LoadData(string context);
}
}
