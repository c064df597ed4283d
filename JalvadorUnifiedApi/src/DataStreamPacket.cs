/*
 * Sequential-layout header of four uint fields, 16 bytes in all: total size, packet index, packet
 * count and data length.
 */
using System.Runtime.InteropServices;

namespace Jalvador.UnifiedApi
{
	// When fileTransferFlags has DATASTREAM_IP_MODE set
    [StructLayout(LayoutKind.Sequential)] public struct DataStreamPacket
    {
	    public uint total_length;
	    public uint packet_number;
	    public uint packet_count;
	    public uint data_length;
    }
}
