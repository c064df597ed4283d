/*
 * Wraps a native motion-controller library behind IJalvadorConnection for TCP connections, holding
 * the library's context handle in _connection. The static Create builds the wrapper, asks the
 * library for a context, and optionally applies host and port before handing it out. Almost every
 * instance method then follows one pattern: read the handle once, throw
 * ErrorCode.ConnectionContext if it is zero, forward the arguments unchanged to the matching
 * native entry point, and turn any result other than NoError into a JalvadorConnectionException.
 * DestroyContext zeroes the handle, after which guarded methods throw, IsConnected reports false
 * and ConnectionType reports Unknown. Strings go out as pinned byte arrays from StringToByteArray
 * and come back through StrHandler callbacks that capture into a local.
 */
using System;
using System.Text;

namespace Jalvador.UnifiedApi
{
    internal partial class JalvadorConnectionWrapperTCP : JalvadorConnectionWrapperBase, IJalvadorConnection
    {
        /// <summary>
        /// Private, so Create is the only way to obtain an instance, and a wrapper only escapes
        /// once its native context has been created successfully.
        /// </summary>
        private JalvadorConnectionWrapperTCP(ConnectionEventHandler connHandler) : base(connHandler)
        {
            ErrorStringGetter = GetErrorString;
        }


        /// <summary>
        /// Static, so it works without a context, for example to describe the code from a failed
        /// create. The library is loaded around the native call and freed afterwards. The text
        /// arrives through a callback that receives a pointer and a length, which toString turns
        /// into a string. If the native side never invokes the callback, the method returns null.
        /// </summary>
        public static unsafe string GetErrorString(ErrorCode errorCode)
        {
            // Stays null unless the callback runs, and the callback is the only thing that assigns
            // it.
            string errorString = null;
            // The Load and Free pair brackets the single native call, so the library handle is
            // held only for the length of this lookup.
            var dll = NativeDllLoader.Load(DllName);
            jalvador_GetErrorString(errorCode, (c, s, l) => errorString = toString(s, l), IntPtr.Zero);
            NativeDllLoader.Free(dll);
            return errorString;
        }

        /// <summary>
        /// The defaults mean "leave the library's own setting". A null or empty hostName skips
        /// SetTcpHostName, and port 0 skips SetTcpPort. For example, Create(h, "ctrl", 0) sets only
        /// the host, and Create() makes no TCP setter calls at all. The order matters: the wrapper
        /// exists first so its _connHandler can be given to the native create, and the handle is
        /// stored only after the create has succeeded.
        /// </summary>
        public static IJalvadorConnection Create(ConnectionEventHandler connHandler = null, string hostName = null, ushort port = 0)
        {
            // Built before the native context because the base constructor sets up _connHandler,
            // which the create call below needs.
            var connection = new JalvadorConnectionWrapperTCP(connHandler);
            var dll = NativeDllLoader.Load(DllName);
            // The version info passed by ref tells the native create which interface version this
            // wrapper was built against.
            var info = GetVersionInfo();
            var error = jalvador_CreateContext(ref info, connection._connHandler, IntPtr.Zero, out var context);
            NativeDllLoader.Free(dll);
            // Throws before the handle is stored, so the abandoned wrapper still holds a zero
            // handle and has no native context attached to it.
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
            connection._connection = context;
            // From here on a native context exists, so a failure while applying host or port must
            // release it rather than return a half-configured connection.
            try
            {
                if (!string.IsNullOrEmpty(hostName)) connection.SetTcpHostName(hostName);
                if (port != 0) connection.SetTcpPort(port);
            }
            catch (JalvadorConnectionException)
            {
                // Disposing the new wrapper before rethrowing ensures the caller never receives a
                // connection whose host or port could not be applied. The bare throw keeps the
                // original exception and its stack.
                connection.Dispose();
                throw;
            }

            return connection;
        }

        /// <summary>
        /// The handle is copied and the field zeroed before the native destroy runs. From that
        /// point every guarded method sees zero and throws instead of reusing a destroyed context.
        /// A second call finds zero and skips the native destroy, so calling this twice is
        /// harmless.
        /// </summary>
        public override void DestroyContext()
        {
            var conn = _connection;
            _connection = IntPtr.Zero;

            if (conn != IntPtr.Zero) jalvador_DestroyContext(conn);

            GC.SuppressFinalize(conn);
        }

        /// <summary>
        /// The zero check short-circuits, so a destroyed wrapper reports false without making a
        /// native call.
        /// </summary>
        public bool IsConnected => _connection != IntPtr.Zero && jalvador_IsConnected(_connection);
        /// <summary>
        /// A destroyed or never-created context reports Unknown instead of throwing, unlike most
        /// members.
        /// </summary>
        public ConnectionType ConnectionType => _connection == IntPtr.Zero ? ConnectionType.Unknown : jalvador_GetConnectionType(_connection);
        /// <summary>
        /// Sends the axis list together with its element count. A null axes array passes the handle
        /// check and then fails with a NullReferenceException at axes.Length, before any native
        /// call is made.
        /// </summary>
        public void SetFrameGroup(uint group, uint tableOffset, int[] axes)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetFrameGroup(_connection, group, tableOffset, axes, axes.Length);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The native call (suffix 5 matches its five arguments) writes tableOffset directly and
        /// delivers the axis list through a callback that receives a source pointer and a count.
        /// The callback resizes a local copy of the array to that count and copies each element
        /// into it. For example, if the caller passes an 8-element array and the controller reports
        /// 3 axes, axes comes back with length 3. Passing null works too, because Array.Resize
        /// creates a new array.
        /// </summary>
        public unsafe void GetFrameGroup(uint group, ref uint tableOffset, ref int[] axes)
        {
            if (_connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var buffer = axes; // can't have a ref in a lambda expression
            var error = jalvador_GetFrameGroup5(_connection, group, out tableOffset, (c, s, l) =>
            {
                // Array.Resize reallocates whenever the length differs, and it creates a new array
                // when buffer is null. Any elements it keeps are overwritten by the copy loop
                // anyway.
                Array.Resize(ref buffer, l);
                unsafe
                {
                    // Pins the resized array so the copy can index it through a raw pointer while
                    // the native source pointer is walked in step.
                    fixed (int* p = buffer)
                    {
                        for (var i = 0; i < l; i++) p[i] = s[i];
                    }
                }
            }
            , IntPtr.Zero);
            // Assigned before the error check, so even when the call reports an error, axes
            // reflects whatever the callback delivered, or the original array if the callback
            // never ran.
            axes = buffer;
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The host string is converted by StringToByteArray and pinned only for the duration of
        /// the native call. The error check sits inside the fixed block, so the bytes stay pinned
        /// until the result has been examined.
        /// </summary>
        public void SetTcpHostName(string host)
        {
            // Reads the field once so the zero check and the native call use the same handle
            // value. The same pattern repeats in the methods below.
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (byte* h = StringToByteArray(host))
                {
                    var error = jalvador_SetTcpHostName(connection, h);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// The native call reports the host through the StrHandler callback rather than through a
        /// return value. If it succeeds without invoking the callback, the method returns null.
        /// </summary>
        public unsafe string GetTcpHostName()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            string host = null;
            StrHandler handler = (c, s, l) => host = toString(s, l);
            var error = jalvador_GetTcpHostName(connection, handler, IntPtr.Zero);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return host;
        }

        /// <summary>
        /// Passes the port straight through. Unlike Create, this method does not treat 0 as "skip".
        /// </summary>
        public void SetTcpPort(ushort port)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetTcpPort(connection, port);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The port is written by the native out parameter and is returned only when the call
        /// reports NoError.
        /// </summary>
        public ushort GetTcpPort()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_GetTcpPort(connection, out var port);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return port;
        }

        /// <summary>
        /// The value is passed unchanged, with no range check on this side.
        /// </summary>
        public void SetTcpCommandTimeout(uint timeout_ms)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetTcpCommandTimeout(connection, timeout_ms);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Same out-parameter pattern as GetTcpPort: the value is trusted only after the error
        /// check passes.
        /// </summary>
        public uint GetTcpCommandTimeout()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_GetTcpCommandTimeout(connection, out var timeout);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return timeout;
        }

        /// <summary>
        /// Passes the value unchanged, like SetTcpCommandTimeout, but to a separate native setting.
        /// </summary>
        public void SetTcpConnectTimeout(uint timeout_ms)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetTcpConnectTimeout(connection, timeout_ms);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Reads the value that the connect-timeout setter stores in the same context.
        /// </summary>
        public uint GetTcpConnectTimeout()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_GetTcpConnectTimeout(connection, out var timeout);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return timeout;
        }

        /// <summary>
        /// The native out value is converted to the returned Version by a cast, and only after the
        /// call has reported NoError.
        /// </summary>
        public Version GetApiVersion()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_GetApiVersion(connection, out var version);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return (Version)version;
        }
        /// <summary>
        /// The string form is delivered through the callback. The result stays null if the callback
        /// is never invoked.
        /// </summary>
        public unsafe string GetApiVersionStr()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            string version = null;
            StrHandler handler = (c, s, l) => version = toString(s, l);
            var error = jalvador_GetApiVersionStr(connection, handler, IntPtr.Zero);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return version;
        }
        /// <summary>
        /// The firmware version comes back as a double through the out parameter, with no
        /// conversion on this side.
        /// </summary>
        public double GetFirmwareVersionNumber()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_GetFirmwareVersionNumber(connection, out var version);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);

            return version;
        }

        /// <summary>
        /// Acts on the context that Create and the TCP setters configured, so host, port and
        /// timeout changes are made on this same handle before opening.
        /// </summary>
        public void OpenConnection()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_OpenConnection(connection);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Requires a live context just like OpenConnection. After DestroyContext it throws
        /// ConnectionContext instead of reaching the native call.
        /// </summary>
        public void CloseConnection()
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_CloseConnection(connection);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The mode value is forwarded without validation, and its meaning is defined by the native
        /// side.
        /// </summary>
        public void Ex(int mode)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Ex(connection, mode);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Pass-through: mode and axis reach the native call in the same order they were given.
        /// </summary>
        public void Cancel(int mode, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Cancel(connection, mode, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The ratio, link axis, mode enum and axis are forwarded unchanged, and the enum is passed
        /// as declared for the native import.
        /// </summary>
        public void Connect(double ratio, int linkAxis, ConnectMode mode, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Connect(connection, ratio, linkAxis, mode, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The same argument shape as Connect without the mode, forwarded to a separate native
        /// entry point.
        /// </summary>
        public void ConnPath(double ratio, int linkAxis, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_ConnPath(connection, ratio, linkAxis, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// All seven settings are sent in a single native call. The bool output state is marshalled
        /// according to the native declaration.
        /// </summary>
        public void PSwitch(int switchNumber, PSwitchMode mode, int axis, uint outputNumber, bool outputState, double setPosition, double resetPosition)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_PSwitch(connection, switchNumber, mode, axis, outputNumber, outputState, setPosition, resetPosition);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Takes the same switchNumber used by PSwitch and PSwitchMulti, plus a hold flag, and
        /// forwards both unchanged.
        /// </summary>
        public void PSwitchOff(int switchNumber, bool hold)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_PSwitchOff(connection, switchNumber, hold);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The table-driven counterpart of PSwitch. The start, end and pulse values are forwarded
        /// as unsigned integers without any range check here.
        /// </summary>
        public void PSwitchMulti(int switchNumber, PSwitchMultiMode mode, int axis, uint outputNumber, bool outputState, uint tableStart, uint tableEnd, uint pulseTime)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_PSwitchMulti(connection, switchNumber, mode, axis, outputNumber, outputState, tableStart, tableEnd, pulseTime);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The command text is converted to bytes and pinned while the native call runs. No
        /// response is collected; only the error code is checked.
        /// </summary>
        public void Execute(string command)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (byte* cmd = StringToByteArray(command))
                {
                    var error = jalvador_Execute(connection, cmd);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// The caller owns buff and its size. buff_size is passed by reference, so after the call
        /// it holds whatever value the native side left there. The 4a suffix matches the four
        /// native arguments.
        /// </summary>
        public unsafe void ExecuteWithResponse(string command, byte* buff, ref uint buff_size)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            fixed (byte* cmd = StringToByteArray(command))
            {
                var error = jalvador_ExecuteWithResponse4a(connection, cmd, buff, ref buff_size);
                if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// The managed callback is adapted by ToJalvadorHandler before being passed, and the
        /// user-data pointer is zero because the adapter carries any state it needs.
        /// </summary>
        public unsafe void ExecuteWithResponse(string command, StreamHandlerCallback handler)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            fixed (byte* cmd = StringToByteArray(command))
            {
                var error = jalvador_ExecuteWithResponse4b(connection, cmd, ToJalvadorHandler(handler), IntPtr.Zero);
                if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
            }
        }

        /// <summary>
        /// Collects the response through a StrHandler that captures it into a local. The method
        /// returns null if the native side succeeds without invoking the callback.
        /// </summary>
        public unsafe string ExecuteWithResponse(string command)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            string response = null;
            StrHandler handler = (c, s, l) => response = toString(s, l);
            fixed (byte* cmd = StringToByteArray(command))
            {
                var error = jalvador_ExecuteWithResponse4c(connection, cmd, handler, IntPtr.Zero);
                if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
            }
            return response;
        }

        /// <summary>
        /// Selects a single axis through a native call, with the axis number passed unchanged.
        /// </summary>
        public void SetAxisBase(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetAxisBase(connection, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Pins the array and passes its length cast to uint. Pinning an empty array in C# yields a
        /// null pointer, so native receives a null pointer with count 0. A null array fails with a
        /// NullReferenceException at axes.Length.
        /// </summary>
        public void SetMultiAxisBase(int[] axes)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (int* a = axes)
                {
                    var error = jalvador_SetMultiAxisBase(connection, a, (uint)axes.Length);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// Both the sequence number and the axis are forwarded unchanged.
        /// </summary>
        public void Datum(int sequence, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Datum(connection, sequence, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Sends a single position for the given axis.
        /// </summary>
        public void DefPos(double pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_DefPos(connection, pos, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The count comes from the array itself: for example, pos = {1.0, 2.0, 3.0} is sent as a
        /// pointer plus count 3, together with axis. The same null and empty behaviour as
        /// SetMultiAxisBase applies.
        /// </summary>
        public void DefPosMulti(double[] pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_DefPosMulti(connection, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// Only the axis is passed, and the native side decides the rest of the motion.
        /// </summary>
        public void Forward(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Forward(connection, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The mirror of Forward, routed to its own native entry point.
        /// </summary>
        public void Reverse(int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_Reverse(connection, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// A single-axis distance is forwarded unchanged.
        /// </summary>
        public void MoveRel(double pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveRel(connection, pos, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The array form of MoveRel: the values are pinned and sent with Length as the count.
        /// </summary>
        public void MoveRelMulti(double[] dist, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (double* p = dist)
                {
                    var error = jalvador_MoveRelMulti(connection, p, (uint)dist.Length, axis);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// The Sp variant has the same arguments as MoveRel but goes to a separate native entry
        /// point.
        /// </summary>
        public void MoveRelSp(double pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveRelSp(connection, pos, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The array form of MoveRelSp, pinned and counted like MoveRelMulti.
        /// </summary>
        public void MoveRelSpMulti(double[] dist, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (double* p = dist)
                {
                    var error = jalvador_MoveRelSpMulti(connection, p, (uint)dist.Length, axis);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// A single-axis target position is forwarded unchanged.
        /// </summary>
        public void MoveAbs(double pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveAbs(connection, pos, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The array form of MoveAbs, with the count taken from pos.Length.
        /// </summary>
        public void MoveAbsMulti(double[] pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_MoveAbsMulti(connection, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// The Sp counterpart of MoveAbs.
        /// </summary>
        public void MoveAbsSp(double pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveAbsSp(connection, pos, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The array form of MoveAbsSp, pinned for the duration of the call.
        /// </summary>
        public void MoveAbsSpMulti(double[] pos, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            unsafe
            {
                fixed (double* p = pos)
                {
                    var error = jalvador_MoveAbsSpMulti(connection, p, (uint)pos.Length, axis);
                    if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
                }
            }
        }

        /// <summary>
        /// All eight arguments are forwarded in declared order, so the parameter order here must
        /// stay aligned with the native import.
        /// </summary>
        public void MoveCirc(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveCirc(connection, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Identical argument list to MoveCirc, routed to the Sp native entry point.
        /// </summary>
        public void MoveCircSp(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double transitionAngle, int tableOutput)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveCircSp(connection, axis, finishBase, finishNext, centreBase, centreNext, direction, transitionAngle, tableOutput);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Extends the MoveCirc arguments with linearDistance and mode, still forwarded in order.
        /// </summary>
        public void MoveHelical(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveHelical(connection, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The Sp counterpart of MoveHelical, with the same ten arguments.
        /// </summary>
        public void MoveHelicalSp(int axis, double finishBase, double finishNext, double centreBase, double centreNext, int direction, double linearDistance, int mode, double transitionAngle, int tableOutput)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveHelicalSp(connection, axis, finishBase, finishNext, centreBase, centreNext, direction, linearDistance, mode, transitionAngle, tableOutput);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Thirteen values are forwarded positionally. Swapping any two doubles would still
        /// compile, so the order must match the native declaration.
        /// </summary>
        public void MoveSpherical(int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveSpherical(connection, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The Sp counterpart of MoveSpherical, with the same positional argument list.
        /// </summary>
        public void MoveSphericalSp(int axis, double endMidX, double endMidY, double endMidZ, double centreX, double centreY, double centreZ, int mode, int gtpi, double rotau, double rotav, double rotaw, double rotap)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveSphericalSp(connection, axis, endMidX, endMidY, endMidZ, centreX, centreY, centreZ, mode, gtpi, rotau, rotav, rotaw, rotap);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The table pointer and the axis and point counts are forwarded as unsigned values, with
        /// no check on this side that they fit the table.
        /// </summary>
        public void MoveRelSeq(int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveRelSeq(connection, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The absolute counterpart of MoveRelSeq, with an identical argument list.
        /// </summary>
        public void MoveAbsSeq(int axis, uint tablePointer, uint nAxes, uint nPoints, int options, double radius, int tableOutput, double transitionAngle)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveAbsSeq(connection, axis, tablePointer, nAxes, nPoints, options, radius, tableOutput, transitionAngle);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Sends a new position for the given axis through its own native entry point.
        /// </summary>
        public void MoveModify(double position, int axis)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveModify(connection, position, axis);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Fourteen arguments are forwarded positionally, as with MoveSpherical, so the order is
        /// significant.
        /// </summary>
        public void MovePick(int axis, int mode, double x, double y, double z, double withdraw, double overlapControlA, double overlapControlB, double u, double v, double w, double withdrawControl, double xyControl, double approachControl)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MovePick(connection, axis, mode, x, y, z, withdraw, overlapControlA, overlapControlB, u, v, w, withdrawControl, xyControl, approachControl);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// All link parameters are passed in declared order, with no validation here.
        /// </summary>
        public void MoveLink(int axis, double distance, double link_dist, double link_acc, double link_dec, int link_axis, int link_options, double link_pos, double base_dist, double y_dist, double z_dist, double u_dist, double v_dist, double w_dist)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_MoveLink(connection, axis, distance, link_dist, link_acc, link_dec, link_axis, link_options, link_pos, base_dist, y_dist, z_dist, u_dist, v_dist, w_dist);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Each SetMotion overload picks the native entry point whose suffix equals its native
        /// argument count, with the handle included. This overload sends handle, axis and four
        /// doubles, giving SetMotion6. The shorter overloads do not fill in the omitted values;
        /// they call smaller native entry points instead.
        /// </summary>
        public void SetMotion(int axis, double speed, double accel, double decel, double jerk)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotion6(connection, axis, speed, accel, decel, jerk);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Five native arguments, so SetMotion5.
        /// </summary>
        public void SetMotion(int axis, double speed, double accel, double decel)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotion5(connection, axis, speed, accel, decel);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Four native arguments, so SetMotion4.
        /// </summary>
        public void SetMotion(int axis, double speed, double accel)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotion4(connection, axis, speed, accel);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Handle, axis and speed make three arguments, so SetMotion3.
        /// </summary>
        public void SetMotion(int axis, double speed)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotion3(connection, axis, speed);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// The same suffix rule as SetMotion: handle, axis and eight doubles give SetMotionSp10.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp, double forceDwell)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp10(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp, forceDwell);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Seven doubles, so SetMotionSp9.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk, double forceRamp)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp9(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk, forceRamp);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Six doubles, so SetMotionSp8.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel, double forceJerk)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp8(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel, forceJerk);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Five doubles, so SetMotionSp7.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel, double forceDecel)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp7(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel, forceDecel);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Four doubles, so SetMotionSp6.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed, double forceAccel)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp6(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed, forceAccel);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Three doubles, so SetMotionSp5.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed, double endMoveSpeed)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp5(connection, axis, forceSpeed, startMoveSpeed, endMoveSpeed);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Two doubles, so SetMotionSp4.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed, double startMoveSpeed)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp4(connection, axis, forceSpeed, startMoveSpeed);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Only forceSpeed: handle, axis and one double give SetMotionSp3.
        /// </summary>
        public void SetMotionSp(int axis, double forceSpeed)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetMotionSp3(connection, axis, forceSpeed);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }

        /// <summary>
        /// Writes one value at the given table index. The index is forwarded without any bounds
        /// check on this side.
        /// </summary>
        public void SetTableValue(uint index, double value)
        {
            var connection = _connection;
            if (connection == IntPtr.Zero) throw new JalvadorConnectionException(ErrorCode.ConnectionContext);
            var error = jalvador_SetTableValue(connection, index, value);
            if (error != ErrorCode.NoError) throw new JalvadorConnectionException(error);
        }
    }
}
