namespace Jalvador.UnifiedApi
{
	using System;

	[Flags] public enum CamBoxLinkOptions : uint
	{
		None					= 0x00000000, // No Special Options
		LinkMark				= 0x00000001, // Start at MARK signal
		LinkAbsolute			= 0x00000002, // Incoming slave demand is absolute encoder value
		LinkRepeat				= 0x00000004, // Repeat for each cam section
		LinkPattern				= 0x00000008, // Repeat only one section in stream
		LinkPositiveMove		= 0x00000020, // Only start new pattern or repeat section during a positive move
		LinkForceStart			= 0x00000080, // Force the Start segment
		LinkMarkB				= 0x00000100, // Start at MARK_B signal
		LinkR_Mark				= 0x00000200, // R Axis: Home Instead of Mark
		LinkThreshold			= 0x00004000, // Link at Threshold move
	} // CamBoxLinkOptions

} // Namespace Jalvador.UnifiedApi.
