namespace MelvoMex.ENUM
{
	/// <summary>
	/// The brands that CBrandBase.GetBrand reads from the registry value Brand.
	/// </summary>
	public enum PLATFORM_BRAND
	{
		ALRIRIO,
		PELRAVO,
		GATEWAY,
		CALMELIXBELL
	}
}
