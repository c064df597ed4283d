/*
 * Wraps a native controller connection handle behind the IJalvadorConnection members, so callers
 * work with .NET types and exceptions instead of raw handles and error codes. Create is the only
 * way to get an instance: it checks for Windows, loads the native library, creates the context
 * with the current version info and stores the resulting handle in _connection. Almost every
 * instance member then follows one pattern: copy or read _connection, throw ConnectionContext if
 * it is zero, forward the arguments to the matching jalvador_ function, and turn any ErrorCode
 * other than Successful into a JalvadorConnectionException. Text results come back through
 * StrHandler callbacks that write into a captured local, which the method returns once the native
 * call has finished. DestroyContext zeroes _connection, after which these members throw
 * ConnectionContext instead of reaching native code, while IsConnected reports false and
 * ConnectionType reports Unknown.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    // Limit accessor scope to internal so that token resource management wrapper will be used to instantiate instead.
    internal partial class JalvadorConnectionWrapperPCMCAT : JalvadorConnectionWrapperBase, IJalvadorConnection, IDisposable
    {
        /// <summary>
        /// Private, so instances exist only through Create, which fills _connection after this
        /// runs. The handler goes to the base constructor, and Create later reads it back as
        /// _connHandler. ErrorStringGetter is pointed at this class's static GetErrorString, so
        /// anything that reads that delegate resolves error codes through this wrapper's native
        /// library.
        /// </summary>
        private JalvadorConnectionWrapperPCMCAT(ConnectionEventHandler connHandler)
            : base(connHandler)
        {
            // Set function pointer for GetErrorString 
            ErrorStringGetter = GetErrorString;
        }

        /// <summary>
        /// Looks up the message for an error code without needing a connection. The library is
        /// loaded just for this call and released afterwards. The text arrives through a callback,
        /// so the result stays null if the native side never invokes it.
        /// </summary>
        private static unsafe string GetErrorString(ErrorCode errorCode)
        {
            // Stays null unless the callback below runs; callers receive null in that case rather
            // than an empty string.
            string strValue = null;

            // The Load here and the Free below form a pair around the single native call, so the
            // library is held only for as long as the lookup needs it.
            IntPtr handle = NativeDllLoader.Load(DllName);

            // The lambda writes the converted text into the captured strValue. strValue is read
            // only after the native call returns, so this relies on the callback firing during the
            // call. IntPtr.Zero is passed as the callback context because the lambda already
            // captures what it needs.
            jalvador_GetErrorString(errorCode, (hErr, s, length) =>
            {
                strValue = toString(s, length);
            }, IntPtr.Zero);

            // Releases the handle taken by the matching Load above before the string is returned.
            NativeDllLoader.Free(handle);

            return strValue;
        }
        #region Import functions

        /// <summary>
        /// Creates a PCMCAT Unified API connection. Call DestroyContext when it is no longer required.
        /// </summary>
        /// <param name="connHandler"> A pointer to an connection event handler callback function. This must be valid until the context is destroyed.</param>
        /// <returns>Returns the created connection. Throws a JalvadorConnectionException on failure.</returns>
        public static IJalvadorConnection Create(ConnectionEventHandler connHandler = null)
        {
            // Non-Windows platforms are rejected with ConnectionModule before any wrapper is built
            // or any library is loaded.
            if (!NativeDllLoader.IsWindows)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionModule);
            }

            // Built before the native call because ret._connHandler, which the base sets up from
            // connHandler, is what the native context receives as its event callback.
            var ret = new JalvadorConnectionWrapperPCMCAT(connHandler);

            // Keeps the library loaded while the context is created; the matching Free follows the
            // native call.
            IntPtr handle = NativeDllLoader.Load(DllName);

            // The version info goes to the native call by ref, so the context is created against
            // the version this code reports.
            VersionInfo version = GetVersionInfo();
            // IntPtr.Zero is passed as the user context; the new handle comes back through
            // tempConn and is used only if the call succeeds.
            ErrorCode error = jalvador_CreateContext(ref version, ret._connHandler, IntPtr.Zero, out IntPtr tempConn);

            // Freed before the error check, so the loader handle is released on both the success
            // and failure paths.
            NativeDllLoader.Free(handle);

            // On failure, ret is discarded with _connection still zero and the native code is
            // surfaced as the exception.
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            // Stored only after success, so a wrapper whose Create threw never holds a handle.
            ret._connection = tempConn;

            return ret;
        }

        #endregion

        #region IJalvadorConnection inherited methods
        /// <summary>
        /// Clears the field before calling native code, so the handle is destroyed at most once
        /// even if this runs twice: the first call destroys handle X and leaves zero, and the
        /// second call finds zero and does nothing. After it runs, the members that check for a
        /// zero handle throw ConnectionContext.
        /// </summary>
        public override void DestroyContext()
        {
            IntPtr conn = _connection;
            _connection = IntPtr.Zero;

            // Skips the native call when there is no context, which makes repeated calls harmless.
            if (conn != IntPtr.Zero)
            {
                jalvador_DestroyContext(conn);
            }
        }
        /// <summary>
        /// Unlike most members here, this reports false instead of throwing when there is no
        /// context, so it can be polled even after DestroyContext.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_connection == IntPtr.Zero)
                {
                    return false;
                }

                // With a context present, the answer comes straight from native code with no
                // caching, so each read queries again.
                return jalvador_IsConnected(_connection);
            }
        }

        /// <summary>
        /// Returns Unknown instead of throwing when there is no context, matching IsConnected's
        /// tolerant behaviour.
        /// </summary>
        public ConnectionType ConnectionType
        {
            get
            {
                if (_connection == IntPtr.Zero)
                {
                    return ConnectionType.Unknown;
                }

                return jalvador_GetConnectionType(_connection);
            }
        }

        /// <summary>
        /// Sends the axis list for a frame group. The array's own Length is passed as the count, so
        /// the native side receives exactly the elements the caller supplied.
        /// </summary>
        public void SetFrameGroup(uint group, uint tableOffset, int[] axes)
        {
            if (_connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetFrameGroup(_connection, group, tableOffset, axes, axes.Length);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Reads a frame group back: tableOffset is filled through an out argument, and the axis
        /// list arrives through a callback that resizes and fills a local array. A ref parameter
        /// cannot be captured by a lambda in C#, so the method works on the local axesval and
        /// copies it back into axes at the end.
        /// </summary>
        public unsafe void GetFrameGroup(uint group, ref uint tableOffset, ref Int32[] axes)
        {
            if (_connection == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // Starts from the caller's array so that, if the callback does not run, axes is handed
            // back unchanged.
            var axesval = axes;
            var error = jalvador_GetFrameGroup5(_connection, group, out tableOffset, (hErr, data, length) =>
            {
                // Array.Resize makes the array exactly length long, so extra old entries are
                // dropped; for example, a caller array of 5 and a callback length of 3 gives an
                // array of 3. If axesval is null, Resize allocates a new array.
                Array.Resize(ref axesval, length);
                unsafe
                {
                    // Pins the resized array so the pointer stays valid while the loop writes into
                    // it.
                    fixed(Int32* arr = axesval)
                    {
                        // Copies element by element from the native buffer; data is read only
                        // inside the callback, while the native side is still calling it.
                        for(int i = 0; i < length; i++)
                        {
                            arr[i] = data[i];
                        }
                    }
                }
            }, IntPtr.Zero);

            // Written back before the error check, so axes holds whatever the callback produced
            // even when the method goes on to throw.
            axes = axesval;

            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// The host string is converted with StringToByteArray and pinned, so the native call gets
        /// a fixed byte pointer that stays valid for the length of the call.
        /// </summary>
        public void SetTcpHostName(string host)
        {
            // Reads the field once into a local, so the check and the native call use the same
            // handle value.
            var handle = _connection;
            if (handle == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                // The pin lasts only for this block, so the native side must not keep pHost after
                // the call returns.
                fixed (byte* pHost = StringToByteArray(host))
                {
                    var error = jalvador_SetTcpHostName(handle, pHost);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the host name through a StrHandler callback that writes into the captured host. The
        /// method returns null if the call succeeds without invoking the callback.
        /// </summary>
        public unsafe string GetTcpHostName()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            string host = null; 

            StrHandler callback = (h,s,l) =>
            {
                host = toString(s, l);
            };

            // IntPtr.Zero is the callback context; the lambda captures host directly instead of
            // using it.
            var error = jalvador_GetTcpHostName(conn, callback, IntPtr.Zero);

            // The error is checked after the callback may already have set host; on failure that
            // value is dropped and the exception is thrown instead.
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            return host;
        }

        /// <summary>
        /// Passes the port straight through; the UInt16 type already limits it to 0 through 65535,
        /// and any further range check is the native side's.
        /// </summary>
        public void SetTcpPort(UInt16 port)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetTcpPort(conn, port);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Reads the port through an out argument. On a native error the exception is thrown, so a
        /// port value is returned only on Successful.
        /// </summary>
        public UInt16 GetTcpPort()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            ushort port;
            var error = jalvador_GetTcpPort(conn, out port);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            return port;
        }

        /// <summary>
        /// The timeout is in milliseconds, as the parameter name says, and is passed unchanged as a
        /// UInt32.
        /// </summary>
        public void SetTcpCommandTimeout(UInt32 timeout_ms)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetTcpCommandTimeout(conn, timeout_ms);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Returns the command timeout reported by native code. As with the other getters, a value
        /// comes back only when the call reports Successful.
        /// </summary>
        public UInt32 GetTcpCommandTimeout()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            uint timeout;
            var error = jalvador_GetTcpCommandTimeout(conn, out timeout);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            return timeout;
        }

        /// <summary>
        /// Sets the connect timeout and mirrors SetTcpCommandTimeout, but goes through its own
        /// native setter.
        /// </summary>
        public void SetTcpConnectTimeout(UInt32 timeout_ms)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetTcpConnectTimeout(conn, timeout_ms);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Reads the connect timeout through an out argument and returns it unchanged.
        /// </summary>
        public UInt32 GetTcpConnectTimeout()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            uint timeout;
            var error = jalvador_GetTcpConnectTimeout(conn, out timeout);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            return timeout;
        }

        /// <summary>
        /// Fills a native VersionInfo and turns it into System.Version with an explicit cast, so
        /// the conversion rules belong to VersionInfo's cast operator.
        /// </summary>
        public System.Version GetApiVersion()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            VersionInfo apiVer;
            var error = jalvador_GetApiVersion(conn, out apiVer);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            // Runs only after a Successful check, so the cast never sees an unfilled structure
            // from a failed call.
            return (System.Version)apiVer;
        }

        /// <summary>
        /// The text form of the API version, delivered through a callback like GetTcpHostName. It
        /// is null if the native side succeeds without calling back.
        /// </summary>
        public unsafe string GetApiVersionStr()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            string version = null;

            // The callback converts the native bytes with toString and stores them in the captured
            // version.
            StrHandler callback = (h, s, l) =>
            {
                version = toString(s, l);
            };
            var error = jalvador_GetApiVersionStr(conn, callback, IntPtr.Zero);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }

            return version;
        }

        /// <summary>
        /// Returns the firmware version as a double read through an out argument, unlike
        /// GetApiVersion, which returns a structured System.Version.
        /// </summary>
        public double GetFirmwareVersionNumber()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }
            
            double firmware;
            var error = jalvador_GetFirmwareVersionNumber(conn, out firmware);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
            return firmware;
        }


        /// <summary>
        /// Needs only a created context, not any particular connection state. Whether opening is
        /// valid at that moment is decided and reported by the native side through the returned
        /// ErrorCode.
        /// </summary>
        public void OpenConnection()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_OpenConnection(conn);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The handle stays valid after closing; only DestroyContext zeroes _connection, so the
        /// same wrapper can call OpenConnection again.
        /// </summary>
        public void CloseConnection()
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_CloseConnection(conn);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Forwards mode to jalvador_Ex unchanged and converts a failing code into an exception.
        /// </summary>
        public void Ex(Int32 mode)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Ex(conn, mode);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Passes mode and axis unchanged to jalvador_Cancel; no local validation of either value
        /// is done.
        /// </summary>
        public void Cancel(Int32 mode, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Cancel(conn, mode, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// The ratio, link axis, ConnectMode and target axis are passed in that order to the native
        /// call, which differs from the parameter order of ConnPath below.
        /// </summary>
        public void Connect(double ratio, Int32 linkAxis, ConnectMode mode, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Connect(conn, ratio, linkAxis, mode, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Same as Connect without a mode argument: ratio, linkAxis and axis go to
        /// jalvador_ConnPath.
        /// </summary>
        public void ConnPath(double ratio, Int32 linkAxis, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_ConnPath(conn, ratio, linkAxis, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// All seven switch settings go through in one call, so the native side receives them
        /// together.
        /// </summary>
        public void PSwitch(Int32 switchNumber, PSwitchMode mode, Int32 axis, UInt32 outputNumber, bool outputState, double setPosition, double resetPosition)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_PSwitch(conn, switchNumber, mode, axis, outputNumber, outputState, setPosition, resetPosition);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Only the switch number and the hold flag are sent; no axis or output is needed here.
        /// </summary>
        public void PSwitchOff(Int32 switchNumber, bool hold)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_PSwitchOff(conn, switchNumber, hold);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Like PSwitch, but takes a table range and pulse time instead of set and reset positions;
        /// tableStart, tableEnd and pulseTime are passed through without local checks.
        /// </summary>
        public void PSwitchMulti(Int32 switchNumber, PSwitchMultiMode mode, Int32 axis, UInt32 outputNumber, bool outputState, UInt32 tableStart, UInt32 tableEnd, UInt32 pulseTime)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_PSwitchMulti(conn, switchNumber, mode, axis, outputNumber, outputState, tableStart, tableEnd, pulseTime);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Sends a command string without waiting for text back. The string is converted with
        /// StringToByteArray and pinned for the length of the native call.
        /// </summary>
        public void Execute(string command)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (byte* pCommand = StringToByteArray(command))
                {
                    var error = jalvador_Execute(conn, pCommand);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// The caller owns buff and must keep it valid for the call. buff_size is passed by ref, so
        /// the native call can both read the buffer's capacity and report back a size through the
        /// same variable.
        /// </summary>
        public unsafe void ExecuteWithResponse(string command, byte* buff, ref UInt32 buff_size)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            // Only the command bytes are pinned here; buff is already a raw pointer supplied by
            // the caller.
            fixed (byte* pCommand = StringToByteArray(command))
            {
                var error = jalvador_ExecuteWithResponse4a(conn, pCommand, buff, ref buff_size);
                if (error != ErrorCode.Successful)
                {
                    throw new JalvadorConnectionException(error);
                }
            }
        }
        /// <summary>
        /// Streams the response through the caller's handler. ToJalvadorHandler adapts it to the
        /// native callback type, and IntPtr.Zero is passed as the callback context.
        /// </summary>
        public void ExecuteWithResponse(string command, StreamHandlerCallback handler)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (byte* pCommand = StringToByteArray(command))
                {
                    var error = jalvador_ExecuteWithResponse4b(conn, pCommand, ToJalvadorHandler(handler), IntPtr.Zero);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Collects the whole response as one string through a StrHandler; if the callback runs
        /// more than once, each call overwrites response, so only the last text is returned.
        /// </summary>
        public unsafe string ExecuteWithResponse(string command)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            string response = null;
            // Declared before the fixed block so the delegate exists for the whole native call
            // that invokes it.
            var hnd = new StrHandler(delegate (IntPtr ctx, byte* s, int l) { response = toString(s, l); });
            fixed (byte* pCommand = StringToByteArray(command))
            {
                var error = jalvador_ExecuteWithResponse4c(conn, pCommand, hnd, IntPtr.Zero);
                if (error != ErrorCode.Successful)
                {
                    throw new JalvadorConnectionException(error);
                }
            }
            // Null when the call succeeds without any callback.
            return response;
        }
        #endregion
        /// <summary>
        /// Passes a single axis number; SetMultiAxisBase below is the array form.
        /// </summary>
        public void SetAxisBase(Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetAxisBase(conn, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Pins the axes array and passes its element count as a uint. For example, axes {0, 1, 2}
        /// is sent as a pointer plus count 3. An empty array pins to a null pointer with count 0.
        /// </summary>
        public void SetMultiAxisBase(Int32[] axes)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (Int32* a = axes)
                {
                    var error = jalvador_SetMultiAxisBase(conn, a, (uint)axes.Length);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the sequence number and axis unchanged to jalvador_Datum.
        /// </summary>
        public void Datum(Int32 sequence, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Datum(conn, sequence, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Sends one position for one axis; DefPosMulti below takes an array of values.
        /// </summary>
        public void DefPos(double pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_DefPos(conn, pos, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The positions are pinned and sent with their count, so three values produce a count of 3
        /// alongside axis.
        /// </summary>
        public void DefPosMulti(double[] pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_DefPosMulti(conn, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the axis number to jalvador_Forward; Reverse below mirrors it through
        /// jalvador_Reverse.
        /// </summary>
        public void Forward(Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Forward(conn, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Same shape as Forward, sending the axis to jalvador_Reverse instead.
        /// </summary>
        public void Reverse(Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_Reverse(conn, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Forwards a single distance and axis. The Multi form below takes an array, and the Sp
        /// forms use their own native functions.
        /// </summary>
        public void MoveRel(double pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveRel(conn, pos, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Pins dist and sends its length as a uint, so the native side receives exactly
        /// dist.Length values starting at axis.
        /// </summary>
        public void MoveRelMulti(double[] dist, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (double* d = dist)
                {
                    var error = jalvador_MoveRelMulti(conn, d, (uint)dist.Length, axis);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Same arguments as MoveRel but routed to jalvador_MoveRelSp.
        /// </summary>
        public void MoveRelSp(double pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveRelSp(conn, pos, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Array form of MoveRelSp, with the same pinning and count handling as MoveRelMulti.
        /// </summary>
        public void MoveRelSpMulti(double[] dist, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (double* d = dist)
                {
                    var error = jalvador_MoveRelSpMulti(conn, d, (uint)dist.Length, axis);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards one position for one axis to jalvador_MoveAbs.
        /// </summary>
        public void MoveAbs(double pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveAbs(conn, pos, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Pins pos and passes pos.Length as the count, like the other Multi members.
        /// </summary>
        public void MoveAbsMulti(double[] pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_MoveAbsMulti(conn, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// Same arguments as MoveAbs, routed to jalvador_MoveAbsSp.
        /// </summary>
        public void MoveAbsSp(double pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveAbsSp(conn, pos, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Array form of MoveAbsSp; an empty array sends a null pointer with count 0.
        /// </summary>
        public void MoveAbsSpMulti(double[] pos, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_MoveAbsSpMulti(conn, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.Successful)
                    {
                        throw new JalvadorConnectionException(error);
                    }
                }
            }
        }
        /// <summary>
        /// All eight values pass straight through in the order the native call expects: finish and
        /// centre points for the base and next axes, then direction, transition angle and table
        /// output.
        /// </summary>
        public void MoveCirc(Int32 axis, double finishBase, double finishNext, double centreBase, double centreNext, Int32 direction, double transitionAngle, Int32 tableOutput)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveCirc(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Same parameter list as MoveCirc, routed to jalvador_MoveCircSp.
        /// </summary>
        public void MoveCircSp(Int32 axis, double finishBase, double finishNext, double centreBase, double centreNext, Int32 direction, double transitionAngle, Int32 tableOutput)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveCircSp(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Extends the MoveCirc arguments with linearDistance and mode, inserted after direction in
        /// the native argument order.
        /// </summary>
        public void MoveHelical(Int32 axis, double finishBase, double finishNext, double centreBase, double centreNext, Int32 direction, double linearDistance, Int32 mode, double transitionAngle, Int32 tableOutput)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveHelical(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Same arguments as MoveHelical, routed to jalvador_MoveHelicalSp.
        /// </summary>
        public void MoveHelicalSp(Int32 axis, double finishBase, double finishNext, double centreBase, double centreNext, Int32 direction, double linearDistance, Int32 mode, double transitionAngle, Int32 tableOutput)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveHelicalSp(conn, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Thirteen values after the connection go through unchanged; no geometric check is made
        /// locally, so invalid combinations surface only as a native error code.
        /// </summary>
        public void MoveSpherical(Int32 axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ,
            Int32 mode, Int32 gtpi, double rotau, double rotav, double rotaw, double rotap)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveSpherical(conn, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Same parameter list as MoveSpherical, routed to jalvador_MoveSphericalSp.
        /// </summary>
        public void MoveSphericalSp(Int32 axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ,
            Int32 mode, Int32 gtpi, double rotau, double rotav, double rotaw, double rotap)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveSphericalSp(conn, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Points the native call at table data through tablePointer, nAxes and nPoints instead of
        /// passing coordinates directly; none of these is checked against table size locally.
        /// </summary>
        public void MoveRelSeq(Int32 axis, UInt32 tablePointer, UInt32 nAxes, UInt32 nPoints, Int32 options, double radius, Int32 tableOutput, double transitionAngle)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveRelSeq(conn, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Same table-driven arguments as MoveRelSeq, routed to jalvador_MoveAbsSeq.
        /// </summary>
        public void MoveAbsSeq(Int32 axis, UInt32 tablePointer, UInt32 nAxes, UInt32 nPoints, Int32 options, double radius, Int32 tableOutput, double transitionAngle)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveAbsSeq(conn, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Sends a new position for an axis to jalvador_MoveModify.
        /// </summary>
        public void MoveModify(double position, Int32 axis)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveModify(conn, position, axis);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The fourteen pick values after the connection keep the parameter order when passed to
        /// jalvador_MovePick.
        /// </summary>
        public void MovePick(Int32 axis, Int32 mode, double x, double y, double z, double withdraw, double overlapControlA, double overlapControlB,
            double u, double v, double w, double withdrawControl, double xyControl, double approachControl)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MovePick(conn, axis, mode, x, y, z, withdraw, overlapControlA, overlapControlB, u, v, w, withdrawControl, xyControl, approachControl);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Passes the move and link settings in declaration order; link_axis and link_options are
        /// Int32, while every distance and rate is a double.
        /// </summary>
        public void MoveLink(Int32 axis, double distance, double link_dist, double link_acc, double link_dec, Int32 link_axis, Int32 link_options,
            double link_pos, double base_dist, double y_dist, double z_dist, double u_dist, double v_dist, double w_dist)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_MoveLink(conn, axis, distance, link_dist, link_acc, link_dec, link_axis, link_options, link_pos, base_dist, y_dist, z_dist, u_dist, v_dist, w_dist);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The SetMotion overloads pick a native function by how many arguments they send, and the
        /// suffix counts the connection too: this one sends conn, axis, speed, accel, decel and
        /// jerk, which is six, so it calls jalvador_SetMotion6.
        /// </summary>
        public void SetMotion(Int32 axis, double speed, double accel, double decel, double jerk)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotion6(conn, axis, speed, accel, decel, jerk);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Drops jerk, so five values including conn go to jalvador_SetMotion5.
        /// </summary>
        public void SetMotion(Int32 axis, double speed, double accel, double decel)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotion5(conn, axis, speed, accel, decel);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Sends conn, axis, speed and accel, which is four, to jalvador_SetMotion4.
        /// </summary>
        public void SetMotion(Int32 axis, double speed, double accel)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotion4(conn, axis, speed, accel);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The shortest form: conn, axis and speed make three, so jalvador_SetMotion3.
        /// </summary>
        public void SetMotion(Int32 axis, double speed)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotion3(conn, axis, speed);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The SetMotionSp overloads follow the same suffix rule as SetMotion: conn, axis and all
        /// eight force settings make ten arguments, so jalvador_SetMotionSp10.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk,
            double forceRamp, double forceDwell)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp10(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp, forceDwell);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Without forceDwell, nine arguments go to jalvador_SetMotionSp9.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk,
            double forceRamp)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp9(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Without forceRamp and forceDwell, eight arguments go to jalvador_SetMotionSp8.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp8(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Ends at forceDecel, giving seven arguments and jalvador_SetMotionSp7.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp7(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Ends at forceAccel, giving six arguments and jalvador_SetMotionSp6.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp6(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Ends at endMoveSpeed, giving five arguments and jalvador_SetMotionSp5.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp5(conn, axis, forceSpeed, startMoveSpeed, endMoveSpeed);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Sends conn, axis, forceSpeed and startMoveSpeed, which is four, to
        /// jalvador_SetMotionSp4.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed, double startMoveSpeed)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp4(conn, axis, forceSpeed, startMoveSpeed);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// The shortest form: conn, axis and forceSpeed make three, so jalvador_SetMotionSp3.
        /// </summary>
        public void SetMotionSp(Int32 axis, double forceSpeed)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetMotionSp3(conn, axis, forceSpeed);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Writes one value at the given table index; the index range is enforced only by the
        /// native side, which reports violations as an error code.
        /// </summary>
        public void SetTableValue(UInt32 index, double value)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            var error = jalvador_SetTableValue(conn, index, value);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
        }
        /// <summary>
        /// Reads one table value through an out argument and returns it only after the call reports
        /// Successful.
        /// </summary>
        public double GetTableValue(UInt32 index)
        {
            var conn = _connection;
            if (conn == IntPtr.Zero)
            {
                throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            }

            double val;
            var error = jalvador_GetTableValue(conn, index, out val);
            if (error != ErrorCode.Successful)
            {
                throw new JalvadorConnectionException(error);
            }
            return val;
        }
    }
}
