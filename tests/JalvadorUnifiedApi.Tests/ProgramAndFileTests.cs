/*
 * Exercises file transfer, the controller's file list, program processes and project keys through
 * a connection each test opens by name, with local files written into a temporary folder. xUnit
 * builds a new instance for each test, so the constructor gives each test its own folder and
 * Dispose removes it with everything in it. Local writes the given bytes under a name and returns
 * the full path that the upload, load and CRC calls take. ProcessOf reads ProcessInfo's non-public
 * process field by reflection so running programs can be keyed by process number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Jalvador.UnifiedApi;
using Xunit;
using FileInfo = Jalvador.UnifiedApi.FileInfo;
using File = System.IO.File;
using static JalvadorUnifiedApi.Tests.LibraryTests;

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>Programs, files and project keys, with files that each test makes.</summary>
    public class ProgramAndFileTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" format, 32 hex digits without dashes, keeps separate instances and
        /// runs from sharing a folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "jalvador-tests-" + Guid.NewGuid().ToString("N"));

        public ProgramAndFileTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The true argument deletes recursively; without it the call would fail once a test
            // had left files in the folder.
            Directory.Delete(_folder, true);
        }

        private string Local(string name, byte[] content)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static int ProcessOf(ProcessInfo info)
        {
            // The boxed field value is unboxed to int. If the field were not found, GetField would
            // return null and the GetValue call would throw.
            return (int)typeof(ProcessInfo).GetField("process", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(info);
        }

        [Fact]
        public void UploadReportsProgressAndDownloadGivesBackAnEqualFile()
        {
            using (var connection = Open("files-transfer"))
            {
                // Builds 3000 bytes of i*7 wrapped to a byte; for example, i = 37 gives 259, which
                // becomes 3. The callback must report Start first, at least one Progress, Finish
                // last, and a final position equal to the length, 3000.
                var content = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
                var events = new List<ProgressEvent>();
                uint last = 0;
                connection.UploadFile(Local("data.bin", content), "DATA", FileType.Binary, FileTransferOption.None,
                    (ref ProgressInfo p) => { events.Add(p.evt); last = p.current_pos; });
                Assert.Equal(ProgressEvent.Start, events.First());
                Assert.Contains(ProgressEvent.Progress, events);
                Assert.Equal(ProgressEvent.Finish, events.Last());
                Assert.Equal(3000u, last);

                var back = Path.Combine(_folder, "back.bin");
                // The copy goes into the test folder so Dispose removes it. Asking for a name that
                // was never uploaded fails with FILE_NOT_FOUND.
                connection.DownloadFile(back, "DATA", null);
                Assert.Equal(content, File.ReadAllBytes(back));
                Assert.Equal(ErrorCode.ControllerError_FILE_ERROR__FILE_NOT_FOUND, Failure(() => connection.DownloadFile(back, "MISSING", null)));
            }
        }

        [Fact]
        public void DirDeleteNewSelectAndFileExists()
        {
            using (var connection = Open("files-dir"))
            {
                // "PRINT 1" plus a newline is 8 bytes, which Dir reports as both size and compiled
                // size for the BASIC file; the text file shows compiled size 0.
                connection.UploadFile(Local("prog.bas", Encoding.ASCII.GetBytes("PRINT 1\n")), "PROG", FileType.BASIC, FileTransferOption.None, null);
                connection.UploadFile(Local("notes.txt", Encoding.ASCII.GetBytes("hello")), "NOTES", FileType.TextFile, FileTransferOption.None, null);
                var listed = new Dictionary<string, FileInfo>();
                // Entries go into a dictionary by name, so the check sorts the keys instead of
                // relying on listing order.
                connection.Dir((ref FileInfo info, string name) => listed[name] = info);
                Assert.Equal(new[] { "NOTES", "PROG" }, listed.Keys.OrderBy(k => k));
                Assert.Equal(FileType.BASIC, listed["PROG"].type);
                Assert.Equal(8u, listed["PROG"].size);
                Assert.Equal(8u, listed["PROG"].compiled_size);
                Assert.Equal(0u, listed["NOTES"].compiled_size);

                // Delete with true drops only the compiled form: the file stays, the second Dir
                // overwrites the PROG entry with compiled size 0, and FileExists still finds it.
                // Delete with false removes the file, and deleting it again fails.
                connection.Delete("PROG", true);
                connection.Dir((ref FileInfo info, string name) => listed[name] = info);
                Assert.Equal(0u, listed["PROG"].compiled_size);
                Assert.Equal(FileExistsFlags.HasFileNotOpen, connection.FileExists("PROG"));
                connection.Delete("PROG", false);
                Assert.Equal(FileExistsFlags.NoFile, connection.FileExists("PROG"));
                Assert.Equal(ErrorCode.ControllerError_FILE_ERROR__FILE_NOT_FOUND, Failure(() => connection.Delete("PROG", false)));

                // Select on a name not yet present leaves a file behind.
                connection.Select("FRESH", FileType.TextFile);
                Assert.Equal(FileExistsFlags.HasFileNotOpen, connection.FileExists("FRESH"));

                // New("TABLE") resets table values, so index 10 reads 0 again, while an unknown
                // name is refused as an unrecognised command.
                connection.SetTableValue(10, 4);
                connection.New("TABLE");
                Assert.Equal(0, connection.GetTableValue(10));
                Assert.Equal(ErrorCode.ControllerError_COMMAND_NOT_RECOGNISED, Failure(() => connection.New("NOTHING")));
            }
        }

        [Fact]
        public void RemoteAndLocalCrcsAgreeForTheSameBytes()
        {
            using (var connection = Open("files-crc"))
            {
                // For the binary upload, the local CRC computed with true matches the
                // controller's. For the BASIC upload with CR LF line ends, only false matches and
                // true gives a different value.
                var binary = Local("image.bin", new byte[] { 0, 13, 10, 255, 1, 2 });
                connection.UploadFile(binary, "IMAGE", FileType.Binary, FileTransferOption.None, null);
                Assert.Equal(connection.GetLocalFileCRC(binary, true), connection.GetRemoteFileCRC("IMAGE"));

                var text = Local("prog.bas", Encoding.ASCII.GetBytes("VR(1)=2\r\nPRINT VR(1)\r\n"));
                connection.UploadFile(text, "TEXTPROG", FileType.BASIC, FileTransferOption.None, null);
                Assert.Equal(connection.GetLocalFileCRC(text, false), connection.GetRemoteFileCRC("TEXTPROG"));
                Assert.NotEqual(connection.GetLocalFileCRC(text, true), connection.GetRemoteFileCRC("TEXTPROG"));
                Assert.Equal(ErrorCode.ControllerError_FILE_ERROR__FILE_NOT_FOUND, Failure(() => connection.GetRemoteFileCRC("NONE")));
            }
        }

        [Fact]
        public void ProgramsRunOnProcessesAndStop()
        {
            using (var connection = Open("programs"))
            {
                connection.UploadFile(Local("a.bas", Encoding.ASCII.GetBytes("PRINT 1")), "ALPHA", FileType.BASIC, FileTransferOption.None, null);
                connection.UploadFile(Local("b.bas", Encoding.ASCII.GetBytes("PRINT 2")), "BETA", FileType.BASIC, FileTransferOption.None, null);

                // RunProgram without a process puts ALPHA on process 0, as the list read back
                // shows, while BETA goes to 5. Running another program on the busy process 5 then
                // fails.
                connection.RunProgram("ALPHA");
                connection.RunProgram("BETA", 5);
                var running = new Dictionary<int, string>();
                connection.GetProcessList((ref ProcessInfo info, string name) => running[ProcessOf(info)] = name);
                Assert.Equal(new Dictionary<int, string> { { 0, "ALPHA" }, { 5, "BETA" } }, running);
                Assert.Equal(ProcessStatus.Ready, connection.GetProcessParameter_PROC_STATUS(5));
                Assert.Equal(ErrorCode.ControllerError_PROCESS_ALREADY_SELECTED, Failure(() => connection.RunProgram("ALPHA", 5)));

                // StopProgram checks the process: ALPHA is not on 3, so that call fails. Stopping
                // ALPHA with no process works once and then reports it not running.
                connection.StopProgram("BETA", 5);
                Assert.Equal(ProcessStatus.Stopped, connection.GetProcessParameter_PROC_STATUS(5));
                Assert.Equal(ErrorCode.ControllerError_PROGRAM_NOT_RUNNING_ON_THIS_PROCESS, Failure(() => connection.StopProgram("ALPHA", 3)));
                connection.StopProgram("ALPHA");
                Assert.Equal(ErrorCode.ControllerError_PROGRAM_NOT_RUNNING, Failure(() => connection.StopProgram("ALPHA")));

                // Halt stops process 2 without naming a program. GAMMA was never uploaded, so
                // running it fails.
                connection.RunProgram("ALPHA", 2);
                connection.Halt();
                Assert.Equal(ProcessStatus.Stopped, connection.GetProcessParameter_PROC_STATUS(2));
                Assert.Equal(ErrorCode.ControllerError_PROGRAM_NOT_FOUND, Failure(() => connection.RunProgram("GAMMA")));
            }
        }

        [Fact]
        public void ProjectsLoadWithAKeyAndTheRegistryKeepsKeysByAuthority()
        {
            using (var connection = Open("projects"))
            {
                // With no key known, LoadProject calls the callback once with the file name
                // without its folder. The false answer leaves the load failed with
                // ErrorCode.Project and no file on the controller.
                var project = Local("machine.proj", Encoding.ASCII.GetBytes("project"));
                var asked = new List<string>();
                Assert.Equal(ErrorCode.Project, Failure(() => connection.LoadProject(project, name => { asked.Add(name); return false; })));
                Assert.Equal(new[] { "machine.proj" }, asked);
                Assert.Equal(FileExistsFlags.NoFile, connection.FileExists("machine.proj"));

                // Keys are stored per authority, "site" with the default security code type, and
                // are listed in the order stored. An authority never stored cannot be used.
                connection.ProjectKeyRegistryStore("maker", "K-1", SecurityCodeType.OEM);
                connection.ProjectKeyRegistryStore("site", "K-2");
                var authorities = new List<string>();
                connection.ProjectKeyRegistryList(a => { authorities.Add(a); return true; });
                Assert.Equal(new[] { "maker", "site" }, authorities);
                Assert.Equal(ErrorCode.Project, Failure(() => connection.ProjectKeyRegistryUse("nobody")));

                // Once a stored key is chosen, the load succeeds without calling the callback
                // again, so asked still holds one entry.
                connection.ProjectKeyRegistryUse("maker");
                connection.LoadProject(project, name => { asked.Add(name); return false; });
                Assert.Single(asked);
                Assert.Equal(FileExistsFlags.HasFileNotOpen, connection.FileExists("machine.proj"));

                // Clearing empties the list and makes the authority that was in use unusable.
                connection.ProjectKeyRegistryClear();
                authorities.Clear();
                connection.ProjectKeyRegistryList(a => { authorities.Add(a); return true; });
                Assert.Empty(authorities);
                Assert.Equal(ErrorCode.Project, Failure(() => connection.ProjectKeyRegistryUse("maker")));
            }
        }

        [Fact]
        public void AProjectKeyGivenDirectlyLetsAProjectLoad()
        {
            using (var connection = Open("project-key"))
            {
                // A key given straight to the connection is enough for the load, even though the
                // callback answers false.
                connection.ProjectKey("K-9", SecurityCodeType.User);
                connection.LoadProject(Local("line.proj", Encoding.ASCII.GetBytes("p")), name => false);
                Assert.Equal(FileExistsFlags.HasFileNotOpen, connection.FileExists("line.proj"));
            }
        }
    }
}
