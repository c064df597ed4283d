/*
 * Names the numeric axis type codes as a ushort enum, running from 0 to 129 and then 200 and 201.
 * Dummy members fill the gaps in the numbering, so every code up to 129 has a name. A few names
 * are aliases that share a value with another member. Turning such a shared value back into text
 * may give either of its names, so code that compares names instead of values can see a mismatch.
 */
namespace Jalvador.UnifiedApi
{
	public enum AxisType : ushort
	{
		None						= 0,
		Stepper						= 1,
		Servo						= 2,
		Encoder						= 3,
		StepperEncoderInt			= 4,
		Resolver					= 5,
		VOut						= 6,
		SSI							= 7,
		CAN							= 8,
		CAN_Remote					= 9,
		PSwitch						= 10,
		DLink_Remote				= 11,
		Servo2						= 12,
		Yaskawa						= 13,
		EncoderOut					= 14, 
		/// <summary>
		/// Alias for 14 that marks the end of the first block of codes; it adds no value of its
		/// own.
		/// </summary>
		HighestMotionType			= EncoderOut,

		/// <summary>
		/// Dummy members hold otherwise unused codes so that the sequence has no gaps.
		/// </summary>
		Dummy15						= 15,
		Dummy16						= 16,
		Dummy17						= 17,

		DS402PosType1				= 18,
		DS402VelType1				= 19,

		/// <summary>
		/// First_Comms and CAN_Comms are both 20, and the comms codes run from 20 to 23.
		/// </summary>
		First_Comms					= 20,
		CAN_Comms					= First_Comms,
		USB_Comms					= 21,
		DLink_Comms					= 22,
		Profibus_Comms				= 23,

		Dummy24						= 24,
		Dummy25						= 25,

		DS402PosType2				= 26,
		DS402VelType2				= 27,

		Dummy28						= 28,
		Dummy29						= 29,

		DACout_ANALin				= 30,
		ANALout_ANALin				= 31,

		Dummy32						= 32,
		Dummy33						= 33,
		Dummy34						= 34,

		SDout_PWMout				= 35,
		SDout_PWMout2				= 36,
		PWMout_SDFREQin				= 37,
		/// <summary>
		/// Has the same value as PWMout_SDFREQin (37), so both names stand for one code.
		/// </summary>
		PWMout_SDin					= PWMout_SDFREQin,

		Dummy38						= 38,
		Dummy39						= 39,

		MechatroPos					= 40,
		MechatroSpeed				= 41,
		MechatroTorque				= 42,

		SDout_Zout					= 43, // Service Axis

		DACout_QUADin				= 44,
		QUADout_Zout				= 45,
		DACout_TAMAin				= 46,
		DACout_ENDATin				= 47,
		DACout_SSIin				= 48,
		MechatroInv					= 49,

		PanasonicPos				= 50,
		PanasonicSpeed				= 51,
		PanasonicTorque				= 52,

		SercosSpeed					= 53,
		SercosPos					= 54,
		SercosTorque				= 55,
		SercosOpen					= 56,
		SercosSpeedReg				= 57,
		SercosPosReg				= 58,
		SercosEncoder				= 59,

		DACout_SDin					= 60,
		SLM32						= 61,
		PLM32						= 62,

		SDout_Zin					= 63, // Coding Axis

		QUADout_Zin					= 64,

		EthercatPos					= 65,
		EthercatSpeed				= 66,
		EthercatTorque				= 67,
		EthercatOpenSpeed			= 68,
		EthercatEncoderIn			= 69,
		EthercatInAnalOut			= 70,
		EthercatPosJalvador				= 71,
		EthercatSpeedJalvador			= 72,
		EthercatDummy5				= 73,
		EthercatDummy6				= 74,

		DACout_SSISLAVEin			= 75,
		QUADin						= 76,
		DACout_QUADin_Zout			= 77,

		SDout_VFFDACout				= 78,
		SDin						= 79,

		G5Pos						= 80,
		G5Speed						= 81,
		G5Torque					= 82,
		Jacquard					= 83,

		QUADout_VFFDACout			= 84,
		AxesDiff					= 85,
		TAMAin						= 86,
		ENDATin						= 87,
		SSIin						= 88,
		SDFREQout_ANALin			= 89,

		DACout_SDFREQin				= 90,
		AFFDACout					= 91,
		DACout_BISSin				= 92,
		BISSin						= 93,

		DACPWMout_QUADin			= 94,
		SDout_TAMAin                = 95,
		Dummy96						= 96,
		QUADin_Zout					= 97,
		Dummy98						= 98,
		Dummy99						= 99,

		SDout_HD					= 100,
		QUADout_HD					= 101,
		DACout_QUADin_HD			= 102,
		DACout_SDin_HD				= 103,
		QUADin_HD					= 104,
		SSIin_HD					= 105,
		TAMAin_HD					= 106,

		Dummy107					= 107,
		Dummy108					= 108,
		Dummy109					= 109,

		SDout_SDin_HD				= 110,
		SDout_QUADin_HD				= 111,
		QUADout_SDin_HD				= 112,
		QUADout_QUADin_HD			= 113,
		SDout_TAMAin_HD				= 114,
		SDout_ENDATin_HD			= 115,
		SDout_SSIin_HD				= 116,
		SDout_BISSin_HD				= 117,
		QUADout_TAMAin_HD           = 118,
		QUADout_ENDATin_HD			= 119,
		QUADout_SSIin_HD			= 120,
		QUADout_BISSin_HD			= 121,

		/// <summary>
		/// After Dummy129 the numbering jumps to 200, so a code from 130 to 199 cast to AxisType is
		/// not a defined member.
		/// </summary>
		Dummy122					= 122,
		Dummy123					= 123,
		Dummy124					= 124,
		Dummy125					= 125,
		Dummy126					= 126,
		Dummy127					= 127,
		Dummy128					= 128,
		Dummy129					= 129,

		SLMvirtual 					= 200,
		PLMvirtual 					= 201,

	} // AxisType

} // Namespace Jalvador.UnifiedApi.
