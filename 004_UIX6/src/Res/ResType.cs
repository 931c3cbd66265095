namespace Res
{
	/// <summary>
	/// What a bundle holds; decides its loader, whether it is an atlas and how its dependencies are
	/// kept. Order as Res_ResTypeWrap registers it.
	/// </summary>
	public enum ResType
	{
		NONE,
		EDITOR,
		DEPENT_ASSET,
		SHADER_FONT,
		UI,
		TEXTURE,
		TEXTURE_ATLAS,
		ICON_ATLAS,
		UI_ATLAS,
		UI_COMMON_ATLAS,
		ATLAS_DEPENT,
		MODEL,
		EFFECT,
		TXT,
		RAW,
		SOUND,
		RELEASE_IMMEDIATELY_MESH,
		UI_EFFECT_ATLAS,
	}
}
