namespace Jalvador.UnifiedApi
{
	public enum ConnectMode : uint
	{
		MPOS = 0,
		DPOS = 1,
	} // ConnectMode

} // Namespace Jalvador.UnifiedApi.
