/*
 * Wraps a native connection module. It holds the native connection handle and a delegate that
 * native code calls with events, which are decoded from UTF-8 and raised again as a .NET event.
 * Static helpers adapt public callbacks to native-signature delegates that drop the context
 * pointer, and pack or unpack string arrays as zero-terminated UTF-8 buffers. A nested loader
 * chooses a platform library loader once, in its static constructor, and searches folders beside
 * the assembly when a plain load by name fails. Disposal, whether explicit or from the finalizer,
 * calls the subclass's DestroyContext only while the handle is nonzero.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Common base of the native connection wrappers
    /// </summary>
    internal abstract partial class JalvadorConnectionWrapperBase : IDisposable
    {
        /// <summary>
        /// Native connection handle; IntPtr.Zero means there is nothing to destroy, and Dispose
        /// checks for that before calling DestroyContext.
        /// </summary>
        protected IntPtr _connection;
        /// <summary>
        /// Keeping the delegate in a field keeps it reachable for the wrapper's lifetime, and a
        /// delegate marshaled to native code must stay reachable for as long as native code may
        /// call it.
        /// </summary>
        protected ConnHandler _connHandler;

        /// <summary>
        /// Dispose calls this only while _connection is nonzero, and that includes calls made on
        /// the finalizer thread.
        /// </summary>
        public abstract void DestroyContext();

        /// <summary>
        /// Each ToJalvadorHandler overload wraps a public callback in a native-signature delegate
        /// that ignores the context pointer and forwards the other arguments; a null callback gives
        /// null.
        /// </summary>
        protected static jalvador_FileCallback ToJalvadorHandler(FileCallback callback)
        {
            if (callback != null)
            {
                return new jalvador_FileCallback((IntPtr context, ref FileInfo file, string fileName) => callback(ref file, fileName));
            }
            return null;
        }

        protected static unsafe jalvador_StreamHandlerCallback ToJalvadorHandler(StreamHandlerCallback callback)
        {
            if (callback != null)
            {
                return new jalvador_StreamHandlerCallback((IntPtr context, ref DataStreamPacket packet, byte* buff) => callback(ref packet, buff));
            }
            return null;
        }

        protected static jalvador_ProgressHandlerCallback ToJalvadorHandler(ProgressHandlerCallback callback)
        {
            if (callback != null)
            {
                return new jalvador_ProgressHandlerCallback((IntPtr context, ref ProgressInfo progress) => callback(ref progress));
            }
            return null;
        }

        protected static jalvador_ProcessInfoCallback ToJalvadorHandler(ProcessInfoCallback callback)
        {
            if (callback != null)
            {
                return new jalvador_ProcessInfoCallback((IntPtr context, ref ProcessInfo process, string programName) => callback(ref process, programName));
            }
            return null;
        }

        protected static jalvador_StringCallback ToJalvadorHandler(StringCallback callback)
        {
            if (callback != null)
            {
                // Unlike the other adapters, this one passes the callback's bool result back to
                // the native caller.
                return new jalvador_StringCallback((context, str) => callback(str));
            }
            return null;
        }

        public event ConnectionEventHandler ConnectionEvent;

        private void RaiseConnectionEvent(EventType eventType, long integerData, string stringData)
        {
            ConnectionEvent?.Invoke(eventType, integerData, stringData);
        }

        /// <summary>
        /// Target of _connHandler: it decodes strLen bytes at str as UTF-8 before raising
        /// ConnectionEvent, so a 3-byte ASCII payload with strLen 3 arrives as a 3-character
        /// string.
        /// </summary>
        private unsafe void ConnEventForwarder(IntPtr context, EventType eventType, long integerData, byte* str, int strLen)
        {
            RaiseConnectionEvent(eventType, integerData, toString(str, strLen));
        }

        /// <summary>
        /// Null until a derived wrapper assigns it; JalvadorConnectionFactory.ErrorStringGetter
        /// checks it first.
        /// </summary>
        public static Func<ErrorCode, string> ErrorStringGetter { get; protected set; }

        protected unsafe JalvadorConnectionWrapperBase(ConnectionEventHandler connHandler)
        {
            // The forwarder always exists, even when connHandler is null, so native events can be
            // sent on to ConnectionEvent subscribers added later.
            _connHandler = new ConnHandler(ConnEventForwarder);
            if (connHandler != null)
            {
                ConnectionEvent += connHandler;
            }
        }

        /// <summary>
        /// Runs Dispose so that a handle still open is destroyed when the object is collected.
        /// </summary>
        ~JalvadorConnectionWrapperBase()
        {
            Dispose();
        }

        /// <summary>
        /// This method leaves _connection unchanged, so whether a second call runs DestroyContext
        /// again depends on DestroyContext setting the field back to IntPtr.Zero.
        /// </summary>
        public void Dispose()
        {
            if (_connection != IntPtr.Zero)
            {
                DestroyContext();
            }
            GC.SuppressFinalize(this);
        }

        public static string GetAssemblyVersionStr(Assembly assembly)
        {
            // Reads the AssemblyFileVersion attribute and gives null when the assembly has none.
            return ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyFileVersionAttribute), false))?.Version;
        }

        protected static VersionInfo GetVersionInfo()
        {
            Version version = Version.Parse(GetAssemblyVersionStr(typeof(JalvadorConnectionWrapperBase).Assembly));
            return new VersionInfo
            {
                major = (ushort)version.Major,
                minor = (ushort)version.Minor,
                patch = (ushort)version.Build,
                build = (ushort)version.Revision
            };
        }

        /// <summary>
        /// Counts the bytes needed to hold all strings back to back, each as UTF-8 plus one zero
        /// byte: ["ab","é"] gives (2+1)+(2+1)=6, and a null array gives 0.
        /// </summary>
        protected static int CalcTotalByteSize(string[] str)
        {
            if (str == null)
            {
                return 0;
            }
            return str.Sum(s => Encoding.UTF8.GetByteCount(s) + 1);
        }

        /// <summary>
        /// The UTF-8 bytes of a string for the native module, ended by a 0 byte as it reads strings.
        /// </summary>
        protected static byte[] StringToByteArray(string str)
        {
            var bytes = new byte[Encoding.UTF8.GetByteCount(str) + 1];
            // The last byte is never written, so it keeps the 0 it got when the array was
            // allocated, and that 0 is the terminator.
            Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
            return bytes;
        }

        /// <summary>
        /// Writes each string's UTF-8 bytes followed by a 0 into pb, one after another, and stores
        /// each string's start address in ppb. pb needs room for CalcTotalByteSize(str) bytes and
        /// ppb for str.Length pointers. A null or empty array writes nothing.
        /// </summary>
        protected static unsafe void StringArrayToByteArray(string[] str, byte** ppb, byte* pb)
        {
            if (str != null && str.Length != 0)
            {
                byte* current = pb;
                foreach (string item in str)
                {
                    *ppb++ = current;
                    int byteCount = Encoding.UTF8.GetByteCount(item);
                    // Pins the string so the GC cannot move its characters while the pointer-based
                    // encoder reads them.
                    fixed (char* chars = item)
                    {
                        Encoding.UTF8.GetBytes(chars, item.Length, current, byteCount);
                    }
                    // Moves past the encoded bytes, then writes the terminator and steps over it,
                    // which leaves current at the next string's start.
                    current += byteCount;
                    *current++ = 0;
                }
            }
        }

        /// <summary>
        /// Counts the bytes before the first 0, not counting the 0 itself; a null pointer gives 0.
        /// </summary>
        private static unsafe int GetByteCount(byte* ptr)
        {
            int count = 0;
            if (ptr != null)
            {
                while (*ptr++ != 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Reverse of StringArrayToByteArray: it reads str.Length pointers from ppb and decodes
        /// each zero-terminated UTF-8 string into str in place, with a null pointer giving a null
        /// entry.
        /// </summary>
        protected static unsafe void StringArrayFromByteArray(string[] str, byte** ppb)
        {
            if (str != null && str.Length != 0)
            {
                for (int index = 0; index < str.Length; index++)
                {
                    byte* item = *ppb++;
                    if (item != null)
                    {
                        int byteCount = GetByteCount(item);
                        str[index] = toString(item, byteCount);
                    }
                    else
                    {
                        str[index] = null;
                    }
                }
            }
        }

        /// <summary>
        /// strSize counts bytes, not characters, so the decoded string is shorter than strSize when
        /// it holds multibyte characters.
        /// </summary>
        protected static unsafe string toString(byte* str, int strSize)
        {
            return Encoding.UTF8.GetString(str, strSize);
        }

        /// <summary>
        /// Four ushort fields in declaration order; the implicit conversion to System.Version keeps
        /// the order major, minor, patch, build.
        /// </summary>
        protected struct VersionInfo
        {
            public ushort major;
            public ushort minor;
            public ushort patch;
            public ushort build;

            public static implicit operator Version(VersionInfo vi)
            {
                return new Version(vi.major, vi.minor, vi.patch, vi.build);
            }
        }

        /// <summary>
        /// The static constructor chooses one loader per process, and static Load and Free dispatch
        /// to it. When no loader could be chosen, Load returns IntPtr.Zero and Free does nothing.
        /// </summary>
        protected abstract class NativeDllLoader
        {
            private static NativeDllLoader nativeDllLoader;

            protected abstract string OSAlias { get; }

            protected abstract string GetDllName(string nameBase);

            protected abstract IntPtr LoadLib(string dllName);

            protected abstract void FreeLib(IntPtr hModule);

            /// <summary>
            /// On Unix, calling dlerror through libc.so.6 checks that the import binds; if that
            /// throws, libdl.so is tried the same way. If both fail, nativeDllLoader stays null.
            /// Any other platform gets the Windows loader.
            /// </summary>
            static NativeDllLoader()
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    try
                    {
                        NativeDllLoaderLinuxLibc6.TryLoad();
                        nativeDllLoader = new NativeDllLoaderLinuxLibc6();
                    }
                    catch (Exception)
                    {
                        try
                        {
                            NativeDllLoaderLinuxLibdl.TryLoad();
                            nativeDllLoader = new NativeDllLoaderLinuxLibdl();
                        }
                        catch (Exception)
                        {
                            Console.WriteLine("Unsupported linux platform");
                        }
                    }
                }
                else
                {
                    nativeDllLoader = new NativeDllLoaderWin();
                }
            }

            /// <summary>
            /// Matches the architecture part of runtime identifiers; any architecture other than
            /// the three listed, X64 included, maps to "x64".
            /// </summary>
            public static string GetRIDArch()
            {
                switch (RuntimeInformation.ProcessArchitecture)
                {
                    case Architecture.Arm:
                        return "arm";
                    case Architecture.Arm64:
                        return "arm64";
                    case Architecture.X86:
                        return "x86";
                    default:
                        return "x64";
                }
            }

            /// <summary>
            /// True only when the Windows loader was chosen, so this is also false when no loader
            /// exists.
            /// </summary>
            public static bool IsWindows
            {
                get
                {
                    return nativeDllLoader is NativeDllLoaderWin;
                }
            }

            /// <summary>
            /// First loads the bare name through the OS search path. If that fails, it forms a
            /// platform file name and looks for it under runtimes/&lt;os&gt;-&lt;arch&gt;/native,
            /// then under an &lt;arch&gt; folder, then in the assembly folder. For example, base
            /// name "foo" on 64-bit Linux is looked for first at
            /// runtimes/linux-x64/native/libfoo.so.
            /// </summary>
            public static IntPtr Load(string dllName)
            {
                if (nativeDllLoader == null)
                {
                    return IntPtr.Zero;
                }
                IntPtr handle = nativeDllLoader.LoadLib(dllName);
                if (handle == IntPtr.Zero)
                {
                    string fileName = nativeDllLoader.GetDllName(dllName);
                    // Assembly.Location is the assembly's file path, and the fallback search
                    // starts from its folder.
                    string directory = Path.GetDirectoryName(typeof(JalvadorConnectionWrapperBase).Assembly.Location);
                    string arch = GetRIDArch();
                    string path = Path.Combine(directory, "runtimes", nativeDllLoader.OSAlias + "-" + arch, "native", fileName);
                    if (!File.Exists(path))
                    {
                        path = Path.Combine(directory, arch, fileName);
                        if (!File.Exists(path))
                        {
                            // The last candidate is not checked for existence; LoadLib decides,
                            // and a failed load gives IntPtr.Zero.
                            path = Path.Combine(directory, fileName);
                        }
                    }
                    handle = nativeDllLoader.LoadLib(path);
                }
                return handle;
            }

            public static void Free(IntPtr hModule)
            {
                nativeDllLoader?.FreeLib(hModule);
            }
        }

        private class NativeDllLoaderWin : NativeDllLoader
        {
            [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern IntPtr LoadLibrary(string libName);

            [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
            private static extern void FreeLibrary(IntPtr hModule);

            protected override string OSAlias
            {
                get { return "win"; }
            }

            protected override string GetDllName(string nameBase)
            {
                return nameBase + ".dll";
            }

            protected override IntPtr LoadLib(string dllName)
            {
                return LoadLibrary(dllName);
            }

            protected override void FreeLib(IntPtr hModule)
            {
                FreeLibrary(hModule);
            }
        }

        private class NativeDllLoaderLinuxLibc6 : NativeDllLoader
        {
            private const int RTLD_LAZY = 1;
            /// <summary>
            /// RTLD_NOW makes dlopen resolve all symbols at load, so an unresolved symbol makes the
            /// load fail rather than a later call.
            /// </summary>
            private const int RTLD_NOW = 2;

            [DllImport("libc.so.6", EntryPoint = "dlopen")]
            private static extern IntPtr dlopen(string libName, int flags);

            [DllImport("libc.so.6", EntryPoint = "dlclose")]
            private static extern void dlclose(IntPtr hModule);

            [DllImport("libc.so.6", EntryPoint = "dlerror")]
            private static extern string dlerror();

            /// <summary>
            /// Called only to force the import to bind: a load failure here throws, and the static
            /// constructor then moves to the next loader.
            /// </summary>
            public static string TryLoad()
            {
                return dlerror();
            }

            protected override string OSAlias
            {
                get { return "linux"; }
            }

            protected override string GetDllName(string nameBase)
            {
                return "lib" + nameBase + ".so";
            }

            protected override IntPtr LoadLib(string dllName)
            {
                return dlopen(dllName, RTLD_NOW);
            }

            protected override void FreeLib(IntPtr hModule)
            {
                dlclose(hModule);
            }
        }

        /// <summary>
        /// Fallback loader that imports the same dl functions from libdl.so instead of libc.so.6.
        /// </summary>
        private class NativeDllLoaderLinuxLibdl : NativeDllLoader
        {
            private const int RTLD_LAZY = 1;
            private const int RTLD_NOW = 2;

            [DllImport("libdl.so", EntryPoint = "dlopen")]
            private static extern IntPtr dlopen(string libName, int flags);

            [DllImport("libdl.so", EntryPoint = "dlclose")]
            private static extern void dlclose(IntPtr hModule);

            [DllImport("libdl.so", EntryPoint = "dlerror")]
            private static extern string dlerror();

            public static string TryLoad()
            {
                return dlerror();
            }

            protected override string OSAlias
            {
                get { return "linux"; }
            }

            protected override string GetDllName(string nameBase)
            {
                return "lib" + nameBase + ".so";
            }

            protected override IntPtr LoadLib(string dllName)
            {
                return dlopen(dllName, RTLD_NOW);
            }

            protected override void FreeLib(IntPtr hModule)
            {
                dlclose(hModule);
            }
        }

        /// <summary>
        /// Delegate types marshaled to native code as StdCall function pointers, each taking the
        /// native context pointer first; their signatures must match what the native module calls.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected unsafe delegate void ConnHandler(IntPtr context, EventType eventType, long integerData, byte* str, int strLen);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected unsafe delegate void DblArrHandler(IntPtr context, double* arr, int arrLen);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected unsafe delegate void IntArrHandler(IntPtr context, int* arr, int arrLen);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected unsafe delegate void StrHandler(IntPtr context, byte* str, int strLen);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected delegate void jalvador_FileCallback(IntPtr context, ref FileInfo file, string fileName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected delegate void jalvador_ProcessInfoCallback(IntPtr context, ref ProcessInfo process, string programName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected delegate void jalvador_ProgressHandlerCallback(IntPtr context, ref ProgressInfo progress);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected unsafe delegate void jalvador_StreamHandlerCallback(IntPtr context, ref DataStreamPacket packet, byte* buff);

        /// <summary>
        /// With default marshaling, a bool return from a delegate called by native code is passed
        /// as a 4-byte Win32 BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        protected delegate bool jalvador_StringCallback(IntPtr context, string str);
    }
}
