using System;

namespace Jalvador.UnifiedApi
{
    #region Flex 7 strongly-typed enums

    [Flags]
    public enum AxisMode : uint // mc_axis_state mode
    {
        NONE = 0,

        // Bit 0										
        NOT_USED_1 = (0x0001 << 0),

        // Bit 1										
        ALLOW_CONNECT_MOVES_IN_LIMIT = (0x0001 << 1),

        // Bit 2										
        DIRECTION_MODE_3D = (0x0001 << 2),

        // Bit 3										
        CANCEL_ADDAX_ON_LIMIT = (0x0001 << 3),

        // Bit 4										
        DISABLE_LOOKAHEAD = (0x0001 << 4),

        // Bit 5										
        NOT_USED_2 = (0x0001 << 5),

        // Bit 6										
        USE_NON_SIGNEXTENDED_ANALOGUE_FEEDBACK = (0x0001 << 6),

        // Bit 7										
        NOT_USED_3 = (0x0001 << 7),

        // Bit 8 must be set if a slave axis DPOS is to be used for software limits										
        SOFTWARE_LIMIT_USES_DPOS = (0x0001 << 8),

        // Bit 9										
        DISABLE_FE_ACCUMULATION_DURING_MOVE = (0x0001 << 9),

        // Bit 10: Use FASTDEC for cancel										
        USE_FASTDEC_WHEN_CANCELLING_RPS_JOG = (0x0001 << 10),

        // Bit 11: Align move evaluation to entry in motion load queue										
        DELAY_POSITION_EVALUATION_TO_LOAD_TIME = (0x0001 << 11),

        // Bit 12: Automatic Shortest path for ROTARY axes							
        DIRECTION_SHORTEST = (0x0001 << 12),

        // Bit 13: Monitor following error: detect excessive following error										
        MONITOR_FE = (0x0001 << 13),

        // Bit 14
        OVERRIDE_FE_LIMITS = (0x0001 << 14),

        // Bit 15: Slave axes report the average of master and other slaves								
        DUAL_AXIS_AVERAGE_POS = (0x0001 << 15),

        // Bit 16: Inverts direction of axis								
        INVERT_AXIS_DIRECTION = (0x0001 << 16),

        // Bit17: MTYPE_CANCEL_ON_MASTER_IF_ADDAX_HITS_LIM									
        CANCEL_MTYPE_ON_MASTER_IF_ADDAX_HITS_LIM = (0x0001 << 17)
    }
    #endregion Flex 7 strongly-typed enums
}
