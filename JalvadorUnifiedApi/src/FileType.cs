namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Specifies all file types available on the controller.
    /// </summary>
    public enum FileType : int
	{
        /// <summary>
        /// The type of the file is undefined.
        /// </summary>
        Undefined = -1,

        /// <summary>
        /// A BASIC program.
        /// </summary>
		BASIC = 0,

        /// <summary>
        /// An encrypted BASIC program.
        /// </summary>
		EncryptedBASIC,

        /// <summary>
        /// A GCode program.
        /// </summary>
		GCode,

        /// <summary>
        /// A text file.
        /// </summary>
		TextFile,

        /// <summary>
        /// An IEC program.
        /// </summary>
		IecProgram,

        /// <summary>
        /// A FIFO file.
        /// </summary>
		FifoFile,

        /// <summary>
        /// A temporary file.
        /// </summary>
		TempFile,

        /// <summary>
        /// A project file.
        /// </summary>
		Project,

        /// <summary>
        /// A run-time binary file.
        /// </summary>
		Binary,

        /// <summary>
        /// A MC_CONFIG file.
        /// </summary>
        MCConfig,

        /// <summary>
        /// An IEC library.
        /// </summary>
		IecLibrary,
		
		HmiDesign,

        /// <summary>
        /// A BASIC library.
        /// </summary>
        BASICLibrary,

        /// <summary>
        /// An encrypted BASIC library.
        /// </summary>
		EncryptedBASICibrary,

        /// <summary>
        /// An HMI Library.
        /// </summary>
		HmiLibrary,

        /// <summary>
        /// A volatile temporary file.
        /// </summary>
        TempVolatileFile,

        /// <summary>
        /// A robotics file.
        /// </summary>
        Robot,

        /// <summary>
        /// A robot basic program.
        /// </summary>
        RobotBasic,

        /// <summary>
        /// A temporary text file.
        /// </summary>
        TempTextFile,

        /// <summary>
        /// A robot library.
        /// </summary>
        RobotLibrary,

        /// <summary>
        /// A robot basic library.
        /// </summary>
        RobotBasicLibrary,

        /// <summary>
        /// A recipe file (.csv).
        /// </summary>
        Recipe,

        /// <summary>
        /// A Alarms file (.csv).
        /// </summary>
        Alarms,

        /// <summary>
        /// A realtime basic library.
        /// </summary>
        RealtimeBASICLibrary,

        /// <summary>
        /// An encrypted realtime basic library.
        /// </summary>
        EncryptedRealtimeBasicLibrary,

        /// <summary>
        /// An encrypted IEC program.
        /// </summary>
		EncryptedIecProgram,

        /// <summary>
        /// An encrypted IEC library.
        /// </summary>
		EncryptedIecLibrary,

        /// <summary>
        /// Specifies the total number of FileTypes.
        /// </summary>
        __Size
	}
}
