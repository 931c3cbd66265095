namespace Res
{
	/// <summary>
	/// How the assets of a loaded bundle are read (see ResItem). Order as Res_ResFormatWrap registers it.
	/// </summary>
	public enum ResFormat
	{
		MANIFEST,
		ASSET_ARRAY,
		SINGLE_ASSET,
		DEPENT_ASSET,
		DEPENT_ASSET_ARRAY,
		DEPENT_SINGLE_ASSET,
		MULTI_LOAD_ASSET,
		SCENE,
	}
}
