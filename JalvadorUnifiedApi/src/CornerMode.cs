namespace Jalvador.UnifiedApi
{
	using System;

	[Flags] public enum CornerMode : uint
	{
		NONE								= 0x0000,
		RESERVED							= 0x0001, // Reserved flag
		AUTO_SPEED_CONTROL					= 0x0002, // Required for AUTO_BLEND_MODE_0_USING_CORNER_RADIUS or AUTO_BLEND_MODE_1_USING_CORNER_RADIUS
		CORNER_STATE_MACHINE				= 0x0004, // Required for AUTO_BLEND_MODE_0_USING_CORNER_RADIUS or AUTO_BLEND_MODE_1_USING_CORNER_RADIUS
		AUTO_RADIUS_SPEED_CONTROL			= 0x0008, // CurrentSpeed override uses CornerRadius and SL_RAD_PARAM
		AUTO_RADIUS_SPEED_CONTROL_CENTRIPETAL_MODE = 0x0010, // If auto radius speed control active - use centripetal mode
		AUTO_RADIUS_SPEED_CONTROL_CENTRIPETAL_MODE_USE_ACCEL = 0x0020, // If were in centripetal mode, then use the acceleration to calculate corner speed rather than ACCEL_LIMIT
		AUTO_BLEND_MODE_0_USING_CORNER_RADIUS = 0x0040,
		AUTO_BLEND_MODE_1_USING_CORNER_RADIUS = 0x0080,
	} // CornerMode

} // Namespace Jalvador.UnifiedApi.
