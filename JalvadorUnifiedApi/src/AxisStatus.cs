using System;

namespace Jalvador.UnifiedApi 
{
	// When using the 32bit library only the first 31bits are valid! So bit 32 is never used in 32bit applications.

	[Flags] public enum AxisStatus : ulong
	{
		NONE                                      = 0,          // No flags are set (0x00000000)
		LOOKAHEAD_OVERRIDE		                  = 0x00000001, // Motion
		FE_WARNING                                = 0x00000002, // Motion
		COMMS_ERROR                               = 0x00000004, // Motion
		REMOTE_DRIVE_ERROR                        = 0x00000008, // Motion
		IN_FORWARD_LIMIT                          = 0x00000010, // No error! Hardware forward limit switch input
		IN_REVERSE_LIMIT                          = 0x00000020, // No error! Hardware reverse limit switch input
		DATUMING                                  = 0x00000040, // No error!
		FEEDHOLD                                  = 0x00000080, // No error!
		FE_EXCEEDS_LIMIT  		                  = 0x00000100, // Motion
		FORWARD_SOFTWARE_LIMIT                    = 0x00000200, // Motion
		REVERSE_SOFTWARE_LIMIT                    = 0x00000400, // Motion
		CANCEL_CURRENT                            = 0x00000800, // Motion
		PULSE_OVER_SPEED                          = 0x00001000, // Motion
		OVERRIDE_TO_ZERO                          = 0x00002000, // Motion
		MOVE_CANCEL_DONE                          = 0x00004000, // No error!
		VOLUME_LIMIT                              = 0x00008000,
		AXIS_FS_LIMIT                             = 0x00010000,
		AXIS_RS_LIMIT                             = 0x00020000,
		ENCODER_OVER_I                            = 0x00040000, // Motion
		PSWITCH_FIFO_NOT_EMPTY                    = 0x00080000, // No error!
		PSWITCH_FIFO_FULL                         = 0x00100000, // Motion
		KINEMATICS_1HOUR                          = 0x00200000, // No error!
		BISS_CLEAN_WARNING                        = 0x00400000, // No error!
		WORLD_FS_LIMIT                            = 0x00800000, // No error!
		WORLD_RS_LIMIT                            = 0x01000000, // No error!
		CANCEL_CURRENT_AT_SPEED                   = 0x02000000,
		REMOTE_NODE_STATUS_ERROR                  = 0x04000000, // Motion
		PSWITCH_FIFO_HALF_FULL                    = 0x08000000,
		MOVEADD			                          = 0x10000000, // Motion
		CANCEL_MOVEADD                            = 0x20000000, // Motion
		REMOTE_NODE_ERROR2                        = 0x40000000, // Motion
		SINGULARITY                               = 0x80000000, // Motion
		OPEN_FRAME_ERROR                          = 0x100000000, // Motion
		VP_ERROR                                  = 0x200000000, // Motion
		CANCEL_BUFFERED                            = 0x400000000, // Motion
		CANCEL_BUFFERED_DECEL_INTO_BUFFERED_MOVES = 0x800000000,  // Motion
		CANCEL_BUFFERED_DECEL_WITHIN_CURRENT_MOVE = 0x1000000000,  // Motion
		CANCEL_LAST_BUFFERED                      = 0x2000000000,  // Motion
	} // AxisStatus.

} // Namespace Jalvador.UnifiedApi.
