using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// The callback functions for data collection
    /// </summary>
    /// <param name="packet">The pointer points to the first data header of the packet.</param>
    /// <param name="buff">The pointer points to the first data frame of the packet.</param>
    /// <remarks>
    /// Data must be copied inside the callback.The value of the parameter buff will be invalid after the function returns.
    /// </remarks>
    public unsafe delegate void StreamHandlerCallback(ref DataStreamPacket packet, byte* buff);

    /// <summary>
    /// Progress event definition
    /// </summary>
    public enum ProgressEvent
    {
        Start = 0,
        Progress,
        Finish
    }


    /// <summary>
    /// Data structure for progress callback function.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ProgressInfo
    {
        /// <summary>
        /// The total length of the data being processed.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint total_length;
        /// <summary>
        /// Current length of processed data.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint current_pos;
        public ProgressEvent evt;
    }

    /// <summary>
    /// Callback functions for file read and file write progress bar
    /// </summary>
    public delegate void ProgressHandlerCallback(ref ProgressInfo progress);

    /// <summary>
    /// Security code type definition.
    /// </summary>
    public enum SecurityCodeType
    {
        Controller = 0,
        OEM = 1,
        User = 2,
    };
    /// <summary>
    /// Represents a range of data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Range
    {
        [MarshalAs(UnmanagedType.U4)]
        public uint start;  //base is 0.
        [MarshalAs(UnmanagedType.U4)]
        public uint count;
    }


    public enum MotionType : uint
    {
        IDLE = 0,
        //Motion interpolation type
        MOVE = 1,
        MOVEABS = 2,
        MHELICAL = 3,
        MOVECIRC = 4,
        //MOVEMODIFY - Modifies the target position of the current move
        MOVEMODIFY = 5,
        //Spline motion
        MOVESP = 6,
        MOVEABSSP = 7,
        MOVECIRCSP = 8,
        MHELICALSP = 9,
        //Velocity Motion
        FORWARD = 10,
        REVERSE = 11,
        //Datum motion
        DATUM = 12,
        //CAM Motion
        CAM = 13,
        FORWARD_JOG = 14, //连续指向速度模式
        REVERSE_JOG = 15, //连续背向速度模式
        WETCAM = 16, //Dynamically changing the cam

        CAMBOX = 20,//Constant ratio cam
        CONNECT = 21,//Electronic gear
        MOVELINK = 22,//Synchronous motion
        CONNPATH = 23, //Electronic Cam
        FLEXLINK = 24, //Dynamic Synchronous Motion
        CAMLINK = 25, //Electronic Cam
        COMPENSATE_XY = 26, //XY compensation
        PICKLINK = 27,  
        CAMIN = 28, //Constant lead CAM motion
        //Tangent motion
        MOVETANG = 30,
        //Spherical interpolation
        MSPHERICAL = 31,
        //Transition arc
        MTRANSCIRC = 32,
        MOVESEQ = 33,
        MOVEABSSEQ = 34,
        MOVETURN = 35,
        MOVEPICK = 36,
        MOVECONTOUR = 37,
        MOVEDISPENSE = 38,
        MSPHERICALSP = 40,
        MTRANSCIRCSP = 41,
        MOVESEQSP = 42,
        MOVEABSSEQSP = 43,
        MOVEJ = 44,
        MOVEL = 45,
        MOVEC = 46,
        MOVEBLEND = 47,
        MOVEJREL = 48,
        MOVELREL = 49,

        MOVETEST = 50,
        MOVEP = 51,
        MOVEU = 52,
        MOVEB = 53,
        MOVESPCONT = 60,// Pass mode spline motion
        MOVEABSSPCONT, //Absolute position pass mode spline motion


        //Virtual axis motion
        GEARIN = 62,
        //External signal control axis movement
        ACCPROFILE = 70,
        VELPROFILE = 71,
        POSPROFILE = 72,
        //Combined axis motion instructions
        COMBINEAXES = 73,


        OPENMOVE_BASE = 100,

        OPENMOVE_1 = OPENMOVE_BASE + 0,
        OPENMOVE_2 = OPENMOVE_BASE + 1,
        OPENMOVE_3 = OPENMOVE_BASE + 2,
        OPENMOVE_4 = OPENMOVE_BASE + 3,
        OPENMOVE_5 = OPENMOVE_BASE + 4
    };

    /// <summary>
    /// Robot status flags definition.
    /// </summary>
    [Flags]
    public enum RobotStatus : uint
    {
        NONE = 0,
        WORLD_FS_LIMIT = 0x01,
        WORLD_RS_LIMIT = 0x02,
        ROBOT_FS_LIMIT = 0x04,
        ROBOT_RS_LIMIT = 0x08,
        TCP_FS_LIMIT = 0x10,
        TCP_RS_LIMIT = 0x20,
        FE_WARNING = 0x40,
        FE_EXCEEDS_LIMIT = 0x80,
        WRIST_SINGULARITY = 0x100,
        ALIGNMENT_SINGULARITY = 0x200,
        ELBOW_SINGULARITY = 0x400,
        MAX_SPEED_LIMIT = 0x0800,
        COLLIDED = 0x1000,
        NOT_IN_POS = 0x2000,
        ELBOW_CLOSED_SINGULARITY = 0x4000,
        DISALLOW_JOG = 0x8000,
    };


    /// <summary>
    /// master/slave control word definitions of scan cycle syn movement
    /// </summary>
    public enum SyncControl
    {
        WAITING_TO_START = -1,
        NO_SYNC = 0,
        STARTING_SYNC = 1,
        PERFORMING_SYNC = 2,
        SYNCHRONISED = 3,
        STOPPING_SYNC = 4,
        STARTING_INTERP_MOVE = 5,
        PERFORMING_INTERP_MOVE = 6,
        STARTING_RESYNC = 10,
        PERFORMING_RESYNC = 11,
        STARTING_RESYNC_TO_USERFRAME = 20,
        PERFORMING_RESYNC_TO_USERFRAME = 21



    };

    /// <summary>
    /// Process running status definition
    /// </summary>
    public enum ProcessStatus : uint
    {
        Stopped = 0,
        Ready,
        Stepping,
        Paused,
        Pausing,
        Aborted,
        Suspend,
        Suspended,
        Sleeping
    };


    /// <summary>
    /// Registration mode definition.
    /// </summary>
    public enum RegistMode
    {
        Cancel = 0,                             //Cancel registration
        ZAMarkRising,                           //ZA rising edge registration.
        ZAMarkFalling,                          //ZA falling edge registration.
        RAInputRising,                          //RA rising edge registration.
        RAInputFalling,                         //RA falling edge registration.
        RAInputRising_ZBMarkRising = 6,         //RA rising edge, ZB rising edge registration.
        RAInputRising_ZBMarkFalling,            //RA rising edge, ZB falling edge registration.
        RAInputFalling_ZBMarkRising,            //RA falling edge, ZB rising edge registration.
        RAInputFalling_ZBMarkFalling,           //RA falling edge, ZB falling edge registration.
        RAInputRising_RBInputRising,            //RA rising edge, RB rising edge registration.
        RAInputRising_RBInputFalling,           //RA rising edge, RB falling edge registration.
        RAInputFalling_RBInputRising,           //RA falling edge, RB rising edge registration.
        RAInputFalling_RBInputFalling,          //RA falling edge, RB falling edge registration.
        ZBMarkRising,                           //ZB rising edge registration.
        ZBMarkFalling,                          //ZB falling edge registration.
        RBInputRising,                          //RB rising edge registration.
        RBInputFalling,                         //RB falling edge registration.
        HardwareRegistration = 20,              //Dual edge synchronous hardware register.
        TimeInterpolatedRegistration,           //TimeInterpolated register.
        MultiChannelRegistration,               //Multi channel register.
        EnableFilter,                           //RA input filter enable.
        DisableFilter,                          //RA input filter disable
        InsideOpenCloseWindow = 256,            //Open-close register inside window
        OutsideOpenCloseWindow = 768,           //Open-close register outside window
    };
    /// <summary>
    /// Register window type.
    /// </summary>
    public enum RegistWindow
    {
        No = 0,
        InsideOpenCloseWin,
        OutsideOpenCloseWin,
        VirtualInputHigh,
        VirtualInputLow

    };
    /// <summary>
    /// Register edge type
    /// </summary>
    public enum RegistEdge
    {
        Rising = 0,
        Falling
    }


    [Flags]
    public enum PSwitchMode : uint
    {
        None = 0x000,
        Invert = 0x2,
        DPOS = 0x4,
        Mask = Invert | DPOS,
    }

    [Flags]
    public enum PSwitchMultiMode : uint
    {
        None = 0x000,
        DPOS = 0x4,                   //Execute DISTANCE mode position comparison algorithm
        TimerMode = 0x10,            //Timer trigger mode
        NegativeDirection = 0x20,     //The trigger direction is in the negative direction
        ZOut = 0x40,                 //Execute Z-axis output mode
        Mask = DPOS | TimerMode | NegativeDirection | ZOut
    }

    /// <summary>
    /// Process information definition
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ProcessInfo
    {
        [MarshalAs(UnmanagedType.I4)]
        private int process;
        [MarshalAs(UnmanagedType.I4)]
        private ProcessStatus status;
        [MarshalAs(UnmanagedType.I4)]
        private int line;
        [MarshalAs(UnmanagedType.I8)]
        private ulong time_millisecond;
        [MarshalAs(UnmanagedType.R8)]
        private double cpu_usage;
    }
    /// <summary>
    /// Process Status Information Callback definition
    /// </summary>
    /// <param name="process">Information about the process.</param>
    /// <param name="programName">The name of the program currently being run by the process.</param>
    public delegate void ProcessInfoCallback(ref ProcessInfo process, string programName);

    /// <summary>
    /// A callback function that reads a string from the controller.
    /// </summary>
    /// <param name="str">Input string.</param>
    /// <returns>false-error, true-success.</returns>
    public delegate bool StringCallback(string str);

}
