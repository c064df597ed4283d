/*
 * Bit flags for connection kinds; Unknown is 0, so HasFlag(Unknown) is always true.
 */
namespace Jalvador.UnifiedApi
{
	using System;

	[Flags] public enum ConnectionType : uint
	{
		Unknown		= 0x000,
		TCP			= 0x001,
		PCMCAT		= 0x002,
		FLEX7		= 0x004,
	} // ConnectionType

} // Namespace Jalvador.UnifiedApi.
