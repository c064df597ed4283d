/*
 * Names data type codes as int values, from Boolean = 1 to Unsigned64 = 27; the codes skip
 * numbers, so 9 to 16 have no member.
 */
namespace Jalvador.UnifiedApi
{
	public enum Co_ObjectType : int
	{
		Boolean						= 0x0001,	// 1
		Integer8					= 0x0002,	// 2
		Integer16					= 0x0003,	// 3
		Integer32					= 0x0004,	// 4
		Unsigned8  					= 0x0005,	// 5
		Unsigned16 					= 0x0006,	// 6
		Unsigned32 					= 0x0007,	// 7
		Real32     					= 0x0008,	// 8
		Real64						= 0x0011,	// 17
		Integer64 					= 0x0015,	// 21
		Unsigned64 					= 0x001B,	// 27
	} // Co_ObjectType

} // Namespace Jalvador.UnifiedApi.
