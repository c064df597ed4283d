namespace Jalvador.UnifiedApi
{
	using System;

	[Flags] public enum CornerState : uint
	{
		NONE			= 0x0000,
		HELD			= 0x0001, // Corner state machine held at CS_NORMAL
		LOAD			= 0x0002, // Corner state machine is in CS_LOAD state
		LOAD_ZERO_SPEED	= 0x0004, // Corner state machine is in CS_LOAD_ZERO_SPEED state
	} // CornerState

} // Namespace Jalvador.UnifiedApi.
