/*
 * Wraps a native motion-controller library behind IJalvadorConnection, keeping one native context
 * handle in the inherited _connection field. Create checks the platform, creates the context
 * through the library and stores the handle, and DestroyContext clears and releases it. Almost
 * every other member rejects a zero handle with ErrorCode.ConnectionContext, forwards its
 * arguments to one native jalvador_ function, and turns any result other than ErrorCode.NoError
 * into a JalvadorConnectionException carrying that code. Strings and arrays come back through
 * callbacks that write into captured locals, and strings and arrays going in are pinned with fixed
 * only for the length of the native call.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
	internal partial class JalvadorConnectionWrapperFlex7 : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
	{
		/// <summary>
		/// The constructor is private, so the only way to get an instance is Create. It hands
		/// GetErrorString to the base class through ErrorStringGetter; GetErrorString is static and
		/// loads the library itself, so it needs no live context.
		/// </summary>
		private JalvadorConnectionWrapperFlex7(ConnectionEventHandler connHandler) : base(connHandler)
		{
			ErrorStringGetter = GetErrorString;
		}

		/// <summary>
		/// Loads the library, asks it for the text of errorCode, and frees the library again. The
		/// text arrives only through the callback, which converts the pointer and length with
		/// toString into the captured errorStr. If the native call returns without invoking the
		/// callback, the method returns null.
		/// </summary>
		private static unsafe string GetErrorString(ErrorCode errorCode)
		{
			string errorStr = null;
			IntPtr lib = NativeDllLoader.Load(DllName);
			jalvador_GetErrorString(errorCode, (connection, str, length) =>
			{
				errorStr = toString(str, length);
				return;
			}, IntPtr.Zero);
			NativeDllLoader.Free(lib);
			return errorStr;
		}

		/// <summary>
		/// Guard first: Windows, and any runtime architecture other than arm64, are rejected with
		/// ErrorCode.ConnectionModule before anything is loaded. A Linux x64 process, for example,
		/// fails here, while a Linux arm64 process goes on. The library is then loaded only around
		/// jalvador_CreateContext and freed right after it. The returned handle is stored only when
		/// the result is ErrorCode.NoError.
		/// </summary>
		public static IJalvadorConnection Create(ConnectionEventHandler connHandler = null)
		{
			if (NativeDllLoader.IsWindows || NativeDllLoader.GetRIDArch() != "arm64")
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionModule);
			}

			// The wrapper is built before the native call because jalvador_CreateContext takes
			// this instance's _connHandler, so the object has to exist first.
			var jalvador = new JalvadorConnectionWrapperFlex7(connHandler);

			var lib = NativeDllLoader.Load(DllName);
			var versionInfo = GetVersionInfo();
			// versionInfo comes from GetVersionInfo and goes by reference. The new handle arrives
			// through the out parameter and stays in a local until the result has been checked.
			var result = jalvador_CreateContext(ref versionInfo, jalvador._connHandler, IntPtr.Zero, out IntPtr connection);
			NativeDllLoader.Free(lib);
			// On failure the new wrapper is abandoned with its handle still zero, and the caller
			// receives only the exception, never an instance.
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			jalvador._connection = connection;

			return jalvador;
		}

		/// <summary>
		/// The field is set to zero before the native destroy call. A repeated call then finds zero
		/// and does nothing. Every member that checks the handle afterwards throws
		/// ErrorCode.ConnectionContext instead of passing on a handle that has already been
		/// destroyed.
		/// </summary>
		public override void DestroyContext()
		{
			var tmp = _connection;
			_connection = IntPtr.Zero;
			if (tmp != IntPtr.Zero)
			{
				jalvador_DestroyContext(tmp);
			}
		}

		/// <summary>
		/// When there is no context, both properties answer without calling the library:
		/// IsConnected gives false and ConnectionType gives ConnectionType.Unknown. Only the
		/// members below throw.
		/// </summary>
		public bool IsConnected => _connection != IntPtr.Zero ? jalvador_IsConnected(_connection) : false;
		public ConnectionType ConnectionType => _connection != IntPtr.Zero ? jalvador_GetConnectionType(_connection) : ConnectionType.Unknown;
		/// <summary>
		/// This member and GetFrameGroup read _connection directly, both for the zero check and for
		/// the call. axes.Length is passed as the count, so a null axes array fails with
		/// NullReferenceException after the context check.
		/// </summary>
		public void SetFrameGroup(uint group, uint tableOffset, int[] axes)
		{
			if (_connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetFrameGroup(_connection, group, tableOffset, axes, axes.Length);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The native call reports the axes through a callback that gets a pointer and a count. The
		/// callback resizes a local copy of the caller's array to that count and copies each
		/// element in. For example, a 2-element axes with a reported count of 4 becomes a new
		/// 4-element array whose entries all come from the library. tableOffset is written directly
		/// by the native out parameter.
		/// </summary>
		public unsafe void GetFrameGroup(uint group, ref uint tableOffset, ref int[] axes)
		{
			if (_connection == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var axesTmp = axes;
			var result = jalvador_GetFrameGroup5(_connection, group, out tableOffset, (connection, axeArr, length) =>
			{
				// Array.Resize keeps the same array object when the length already matches and
				// allocates a new one otherwise. With a null axes it creates a fresh array of the
				// reported length.
				Array.Resize(ref axesTmp, length);
				// Pinning gives the copy loop a raw pointer into the managed array. The pointer is
				// valid only inside this fixed block.
				fixed (int* c = axesTmp)
				{
					for (int i = 0; i < length; i++)
					{
						c[i] = axeArr[i];
					}
				}
				return;
			}, IntPtr.Zero);
			// The array is written back to the caller before the error check. If the callback ran,
			// axes can be replaced even when the method then throws.
			axes = axesTmp;
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// From here on, each member copies _connection into a local once, so the handle checked
		/// against zero is the same one passed to the library. The host string is turned into bytes
		/// by StringToByteArray and pinned only inside the fixed block, so the library must not
		/// keep that pointer after the call returns.
		/// </summary>
		public unsafe void SetTcpHostName(string host)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (byte* s = StringToByteArray(host))
			{
				var result = jalvador_SetTcpHostName(conn, s);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// The host name comes back only through the callback, which stores toString's conversion
		/// in host. If the call succeeds but never invokes the callback, the method returns null.
		/// </summary>
		public unsafe string GetTcpHostName()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			string host = null;
			StrHandler handler = (connection, str, length) =>
			{
				host = toString(str, length);
				return;
			};

			var result = jalvador_GetTcpHostName(conn, handler, IntPtr.Zero);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return host;
		}

		/// <summary>
		/// The port is a ushort, so the type alone limits it to 0 through 65535 before it reaches
		/// the library. Any further check shows up only as a non-NoError result.
		/// </summary>
		public void SetTcpPort(ushort port)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetTcpPort(conn, port);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The port is filled by the native out parameter and returned only after NoError. On
		/// failure the exception is thrown instead, and no value is returned.
		/// </summary>
		public ushort GetTcpPort()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetTcpPort(conn, out var port);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return port;
		}

		/// <summary>
		/// The timeout passes to the library unchanged as a uint. The wrapper does no range check
		/// of its own, so a value the library refuses comes back as an exception.
		/// </summary>
		public void SetTcpCommandTimeout(uint timeout_ms)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetTcpCommandTimeout(conn, timeout_ms);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public uint GetTcpCommandTimeout()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetTcpCommandTimeout(conn, out var timeout_ms);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return timeout_ms;
		}

		/// <summary>
		/// Same shape as SetTcpCommandTimeout but calls a separate native function, so the connect
		/// timeout and the command timeout are set and read independently.
		/// </summary>
		public void SetTcpConnectTimeout(uint timeout_ms)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetTcpConnectTimeout(conn, timeout_ms);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public uint GetTcpConnectTimeout()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetTcpConnectTimeout(conn, out var timeout_ms);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return timeout_ms;
		}

		/// <summary>
		/// The library fills a version structure through the out parameter. The explicit cast turns
		/// it into the returned Version, and only after NoError.
		/// </summary>
		public Version GetApiVersion()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetApiVersion(conn, out var versionInfo);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return (Version)versionInfo;
		}

		/// <summary>
		/// Same callback pattern as GetTcpHostName, giving the version as text. It returns null if
		/// the callback was not invoked.
		/// </summary>
		public unsafe string GetApiVersionStr()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			string version = null;
			StrHandler handler = (connection, str, length) =>
			{
				version = toString(str, length);
				return;
			};

			var result = jalvador_GetApiVersionStr(conn, handler, IntPtr.Zero);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return version;
		}

		/// <summary>
		/// Returns the double written by the native out parameter, and only after NoError.
		/// </summary>
		public double GetFirmwareVersionNumber()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetFirmwareVersionNumber(conn, out var version);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return version;
		}

		/// <summary>
		/// OpenConnection and CloseConnection need a context from Create. They do not change
		/// _connection, so after CloseConnection the handle is still set, and only DestroyContext
		/// releases the context.
		/// </summary>
		public void OpenConnection()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_OpenConnection(conn);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void CloseConnection()
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_CloseConnection(conn);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The integer mode goes through untouched. From here on the wrapper does no value or range
		/// check, so an invalid mode or axis comes back only as a non-NoError result and then an
		/// exception.
		/// </summary>
		public void Ex(int mode)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Ex(conn, mode);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void Cancel(int mode, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Cancel(conn, mode, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// ratio, linkAxis, mode and axis are forwarded in the order the native signature takes
		/// them. ConnectMode passes through as its enum value.
		/// </summary>
		public void Connect(double ratio, int linkAxis, ConnectMode mode, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Connect(conn, ratio, linkAxis, mode, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void ConnPath(double ratio, int linkAxis, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_ConnPath(conn, ratio, linkAxis, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// All seven values are forwarded in order after the handle. The doubles and ints are
		/// matched to the native signature only by position, so reordering parameters here changes
		/// what the library receives.
		/// </summary>
		public void PSwitch(int switchNumber, PSwitchMode mode, int axis, uint outputNumber, bool outputState, double setPosition, double resetPosition)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_PSwitch(conn, switchNumber, mode, axis, outputNumber, outputState, setPosition, resetPosition);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void PSwitchOff(int switchNumber, bool hold)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_PSwitchOff(conn, switchNumber, hold);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Like PSwitch, but with a table range and pulse time as uints in place of the two
		/// positions. The values are passed through without checks.
		/// </summary>
		public void PSwitchMulti(int switchNumber, PSwitchMultiMode mode, int axis, uint outputNumber, bool outputState, uint tableStart, uint tableEnd, uint pulseTime)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_PSwitchMulti(conn, switchNumber, mode, axis, outputNumber, outputState, tableStart, tableEnd, pulseTime);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Sends a command with no reply captured. The bytes from StringToByteArray stay pinned
		/// only while jalvador_Execute runs.
		/// </summary>
		public unsafe void Execute(string command)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (byte* s = StringToByteArray(command))
			{
				var result = jalvador_Execute(conn, s);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// Overload with a buffer owned by the caller. buff goes straight through as an unmanaged
		/// pointer and must stay valid for the whole call. buff_size is passed by reference, so
		/// after return it holds whatever the library wrote back. The native names ending 4a, 4b
		/// and 4c each take four arguments, and the letter selects the variant.
		/// </summary>
		public unsafe void ExecuteWithResponse(string command, byte* buff, ref uint buff_size)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (byte* s = StringToByteArray(command))
			{
				var result = jalvador_ExecuteWithResponse4a(conn, s, buff, ref buff_size);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// Streaming overload: ToJalvadorHandler wraps the caller's handler before it reaches the
		/// library, and IntPtr.Zero goes as the last argument.
		/// </summary>
		public unsafe void ExecuteWithResponse(string command, StreamHandlerCallback handler)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (byte* s = StringToByteArray(command))
			{
				var result = jalvador_ExecuteWithResponse4b(conn, s, ToJalvadorHandler(handler), IntPtr.Zero);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// Convenience overload that collects the reply through a StrHandler into response. Each
		/// invocation of the callback overwrites response, so if it runs several times only the
		/// last piece is returned. If it never runs, null is returned.
		/// </summary>
		public unsafe string ExecuteWithResponse(string command)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			string response = null;
			StrHandler handler = (IntPtr c, byte* r, int l) =>
			{
				response = toString(r, l);
			};
			fixed (byte* s = StringToByteArray(command))
			{
				var result = jalvador_ExecuteWithResponse4c(conn, s, handler, IntPtr.Zero);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
			return response;
		}

		/// <summary>
		/// Single-axis form of SetMultiAxisBase, passing one int axis with no check.
		/// </summary>
		public void SetAxisBase(int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetAxisBase(conn, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The array is pinned and its length is passed as a uint count. An empty array pins to a
		/// null pointer with count 0. A null array also pins to null, but then axes.Length throws
		/// NullReferenceException before the native call.
		/// </summary>
		public unsafe void SetMultiAxisBase(int[] axes)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (int* a = axes)
			{
				var result = jalvador_SetMultiAxisBase(conn, a, (uint)axes.Length);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// sequence and axis go through unchanged. The wrapper adds nothing beyond the context
		/// check and the result check.
		/// </summary>
		public void Datum(int sequence, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Datum(conn, sequence, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void DefPos(double pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_DefPos(conn, pos, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Same pinning rules as SetMultiAxisBase. pos.Length becomes the count, so three positions
		/// reach jalvador_DefPosMulti as a pointer, a count of 3 and axis.
		/// </summary>
		public unsafe void DefPosMulti(double[] pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (double* p = pos)
			{
				var result = jalvador_DefPosMulti(conn, p, (uint)pos.Length, axis);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// Forward and Reverse take only an axis and call separate native functions.
		/// </summary>
		public void Forward(int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Forward(conn, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void Reverse(int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_Reverse(conn, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Each single-value move has a Multi form taking an array, and an Sp form that calls its
		/// own native function with the same argument shape.
		/// </summary>
		public void MoveRel(double pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveRel(conn, pos, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Pins dist and passes dist.Length as the count. Empty and null arrays behave as in
		/// SetMultiAxisBase.
		/// </summary>
		public unsafe void MoveRelMulti(double[] dist, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (double* d = dist)
			{
				var result = jalvador_MoveRelMulti(conn, d, (uint)dist.Length, axis);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		public void MoveRelSp(double pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveRelSp(conn, pos, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Same pinning and count rules as MoveRelMulti, sent to the Sp native function.
		/// </summary>
		public unsafe void MoveRelSpMulti(double[] dist, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (double* d = dist)
			{
				var result = jalvador_MoveRelSpMulti(conn, d, (uint)dist.Length, axis);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		public void MoveAbs(double pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveAbs(conn, pos, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// pos is pinned and its length cast to uint. The library receives a pointer, a count and
		/// axis, in that order.
		/// </summary>
		public unsafe void MoveAbsMulti(double[] pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (double* p = pos)
			{
				var result = jalvador_MoveAbsMulti(conn, p, (uint)pos.Length, axis);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		public void MoveAbsSp(double pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveAbsSp(conn, pos, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Sp counterpart of MoveAbsMulti with identical array handling.
		/// </summary>
		public unsafe void MoveAbsSpMulti(double[] pos, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			fixed (double* p = pos)
			{
				var result = jalvador_MoveAbsSpMulti(conn, p, (uint)pos.Length, axis);
				if (result != ErrorCode.NoError)
				{
					throw new JalvadorConnectionException(result);
				}
			}
		}

		/// <summary>
		/// axis comes first here, unlike the single-axis moves where it comes last. The eight
		/// values are forwarded in this same order.
		/// </summary>
		public void MoveCirc(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveCirc(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Same argument list and order as MoveCirc, sent to the Sp native function.
		/// </summary>
		public void MoveCircSp(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveCircSp(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Like MoveCirc, with linearDistance and mode inserted after direction. Keeping that order
		/// matters because the values are matched to the library only by position.
		/// </summary>
		public void MoveHelical(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveHelical(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void MoveHelicalSp(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveHelicalSp(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The thirteen values after the handle pass in order with no conversion. gtpi and the rota
		/// values are forwarded as they stand.
		/// </summary>
		public void MoveSpherical(int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveSpherical(conn, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void MoveSphericalSp(int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveSphericalSp(conn, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// tablePointer, nAxes and nPoints are uints passed unchanged. Any limit on the table range
		/// is left to the library's result code.
		/// </summary>
		public void MoveRelSeq(int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveRelSeq(conn, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Absolute counterpart of MoveRelSeq with the same nine-argument order.
		/// </summary>
		public void MoveAbsSeq(int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveAbsSeq(conn, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// position comes before axis, matching the other single-axis moves.
		/// </summary>
		public void MoveModify(double position, int axis)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveModify(conn, position, axis);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The signature spans two lines, but all fourteen values are forwarded in one call in the
		/// order declared.
		/// </summary>
		public void MovePick(int axis, int mode, double x, double y, double z, double withdraw, double overlapControlA, double overlapControlB, double u, double v, double w,
			double withdrawControl, double xyControl, double approachControl)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MovePick(conn, axis, mode, x, y, z, withdraw, overlapControlA, overlapControlB, u, v, w, withdrawControl, xyControl, approachControl);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The fourteen values go to jalvador_MoveLink in declaration order, from distance to
		/// w_dist.
		/// </summary>
		public void MoveLink(int axis, double distance, double link_dist, double link_acc, double link_dec, int link_axis, int link_options, double link_pos,
			double base_dist, double y_dist, double z_dist, double u_dist, double v_dist, double w_dist)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_MoveLink(conn, axis, distance, link_dist, link_acc, link_dec, link_axis, link_options, link_pos, base_dist, y_dist, z_dist, u_dist, v_dist, w_dist);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The SetMotion overloads differ only in how many trailing values they pass, and each
		/// native function's suffix equals its argument count including the handle. This one sends
		/// conn, axis, speed, accel, decel and jerk, six values, to jalvador_SetMotion6.
		/// </summary>
		public void SetMotion(int axis, double speed, double accel, double decel, double jerk)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotion6(conn, axis, speed, accel, decel, jerk);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Five values (handle, axis, speed, accel, decel) go to jalvador_SetMotion5. Jerk is not
		/// passed at all.
		/// </summary>
		public void SetMotion(int axis, double speed, double accel, double decel)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotion5(conn, axis, speed, accel, decel);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotion(int axis, double speed, double accel)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotion4(conn, axis, speed, accel);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// The shortest form: handle, axis and speed make three arguments for jalvador_SetMotion3.
		/// </summary>
		public void SetMotion(int axis, double speed)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotion3(conn, axis, speed);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Same suffix rule as SetMotion: the handle, axis and eight doubles make ten arguments for
		/// jalvador_SetMotionSp10. Each shorter overload drops the last value and calls the
		/// function numbered one lower, down to jalvador_SetMotionSp3 for the two-parameter form.
		/// </summary>
		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp, double forceDwell)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp10(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp, forceDwell);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp9(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp8(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp7(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp6(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp5(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp4(conn, axis, forceSpeed, startMoveSpeed);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Shortest Sp form: only forceSpeed is sent besides the handle and axis.
		/// </summary>
		public void SetMotionSp(int axis, double forceSpeed)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetMotionSp3(conn, axis, forceSpeed);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Writes one double at a uint index. The wrapper checks neither the index nor the value,
		/// so an out-of-range index surfaces only through the result code.
		/// </summary>
		public void SetTableValue(uint index, double value)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_SetTableValue(conn, index, value);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}
		}

		/// <summary>
		/// Reads one double through the out parameter. On failure the exception replaces the
		/// return, so a value is returned only after NoError.
		/// </summary>
		public double GetTableValue(uint index)
		{
			var conn = _connection;
			if (conn == IntPtr.Zero)
			{
				throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
			}

			var result = jalvador_GetTableValue(conn, index, out var value);
			if (result != ErrorCode.NoError)
			{
				throw new JalvadorConnectionException(result);
			}

			return value;
		}
	}
}
