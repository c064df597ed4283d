// Stand-in for the native connection module: not the maker's code.
// Programs and files: a file store on the controller, processes that run stored programs, project keys.
#include "jalvador.h"
#include <algorithm>
#include <fstream>
#include <iterator>

namespace err
{
    const ErrorCode ProgramsRunning = Ctl | 30;
    const ErrorCode ProcessAlreadySelected = Ctl | 59;
    const ErrorCode NotRunningOnThisProcess = Ctl | 75;
}

enum FileType : int32_t { BASIC = 0, EncryptedBASIC = 1, GCode = 2, IecProgram = 4, ProjectFile = 7, Binary = 8, EncryptedIecProgram = 26 };

struct ProgressInfo { uint32_t total_length, current_pos; int32_t evt; };
typedef void (*ProgressHandler)(void* context, ProgressInfo* progress);
struct FileInfo { int32_t type; uint32_t size, compiled_size; int32_t autorun_process; uint32_t flags; };
typedef void (*FileHandler)(void* context, FileInfo* file, const char* fileName);
struct ProcessInfo { int32_t process; uint32_t status; int32_t line; uint64_t time_millisecond; double cpu_usage; };
typedef void (*ProcessHandler)(void* context, ProcessInfo* process, const char* programName);
typedef BOOL32 (*StringHandler)(void* context, const char* str);

const uint32_t Ready = 1; // ProcessStatus of a process that runs a program
const int32_t Editable = 1;

static bool is_program(int32_t type) { return type == BASIC || type == EncryptedBASIC || type == GCode || type == IecProgram || type == EncryptedIecProgram; }

// Files that aren't binary hold text, kept with "\n" line ends.
static bool is_text(int32_t type) { return type != Binary && type != ProjectFile; }

static std::string without_cr(const std::vector<uint8_t>& data)
{
    std::string s;
    for (size_t i = 0; i < data.size(); i++)
        if (!(data[i] == '\r' && i + 1 < data.size() && data[i + 1] == '\n')) s.push_back((char)data[i]);
    return s;
}

static uint16_t crc16(const std::string& bytes) // CRC-16/CCITT: polynomial 0x1021, starting at 0xFFFF
{
    uint16_t crc = 0xFFFF;
    for (unsigned char b : bytes)
    {
        crc ^= (uint16_t)(b << 8);
        for (int i = 0; i < 8; i++) crc = (crc & 0x8000) ? (uint16_t)((crc << 1) ^ 0x1021) : (uint16_t)(crc << 1);
    }
    return crc;
}

static bool read_local(const std::string& path, std::vector<uint8_t>* data)
{
    std::ifstream in(path, std::ios::binary);
    if (!in) return false;
    data->assign(std::istreambuf_iterator<char>(in), std::istreambuf_iterator<char>());
    return true;
}

static void progress(ProgressHandler handler, void* context, uint32_t total)
{
    if (!handler) return;
    ProgressInfo p{total, 0, 0};
    handler(context, &p);
    for (uint32_t at = 0; at < total;)
    {
        at = std::min<uint32_t>(total, at + 1024);
        p = ProgressInfo{total, at, 1};
        handler(context, &p);
    }
    p = ProgressInfo{total, total, 2};
    handler(context, &p);
}

API ErrorCode jalvador_UploadFile(Conn* c, const uint8_t* local, const uint8_t* remote, int32_t type, uint32_t option, ProgressHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    std::vector<uint8_t> data;
    if (!read_local(text(local), &data)) return err::BadArgument;
    if (text(remote).empty()) return err::BadArgument;
    if (is_text(type))
    {
        std::string s = without_cr(data);
        data.assign(s.begin(), s.end());
    }
    progress(handler, context, (uint32_t)data.size());
    c->ctl->files[text(remote)] = StoredFile{type, data, is_program(type)};
    return err::None;
}

API ErrorCode jalvador_DownloadFile(Conn* c, const uint8_t* local, const uint8_t* remote, ProgressHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->files.find(text(remote));
    if (it == c->ctl->files.end()) return err::FileNotFound;
    std::ofstream out(text(local), std::ios::binary);
    if (!out) return err::BadArgument;
    out.write((const char*)it->second.data.data(), it->second.data.size());
    progress(handler, context, (uint32_t)it->second.data.size());
    return out ? err::None : err::BadArgument;
}

API ErrorCode jalvador_Dir(Conn* c, FileHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    for (auto& f : c->ctl->files)
    {
        FileInfo info{f.second.type, (uint32_t)f.second.data.size(), f.second.compiled ? (uint32_t)f.second.data.size() : 0, -1, is_text(f.second.type) ? (uint32_t)Editable : 0};
        if (handler) handler(context, &info, f.first.c_str());
    }
    return err::None;
}

// Deletes a file, or only the compiled code of a program.
API ErrorCode jalvador_Delete(Conn* c, const uint8_t* remote, BOOL32 compiledCodeOnly)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->files.find(text(remote));
    if (it == c->ctl->files.end()) return err::FileNotFound;
    for (auto& program : c->ctl->running) if (program == it->first) return err::ProgramsRunning;
    if (compiledCodeOnly) it->second.compiled = false;
    else c->ctl->files.erase(it);
    return err::None;
}

// New allocates a named buffer afresh: TABLE is zeroed; BUFFERED and HOME hold nothing here.
API ErrorCode jalvador_New(Conn* c, const uint8_t* target)
{
    LOCK;
    NEED_OPEN(c);
    std::string t = text(target);
    if (t == "TABLE") std::fill(c->ctl->table.begin(), c->ctl->table.end(), 0.0);
    else if (t != "BUFFERED" && t != "HOME") return err::NotRecognised;
    return err::None;
}

// Selects a file, creating it empty when it isn't there; with no name, nothing is kept.
API ErrorCode jalvador_Select(Conn* c, const uint8_t* remote, int32_t type)
{
    LOCK;
    NEED_OPEN(c);
    std::string name = text(remote);
    c->ctl->selected = name;
    if (!name.empty() && !c->ctl->files.count(name)) c->ctl->files[name] = StoredFile{type, {}};
    return err::None;
}

API ErrorCode jalvador_FileExists(Conn* c, const uint8_t* remote, int32_t* flags)
{
    LOCK;
    NEED_OPEN(c);
    *flags = c->ctl->files.count(text(remote)) ? -1 /* HasFileNotOpen */ : 0 /* NoFile */;
    return err::None;
}

API ErrorCode jalvador_GetRemoteFileCRC(Conn* c, const uint8_t* remote, uint16_t* crc)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->files.find(text(remote));
    if (it == c->ctl->files.end()) return err::FileNotFound;
    *crc = crc16(std::string(it->second.data.begin(), it->second.data.end()));
    return err::None;
}

// The CRC of a local file as the controller would keep it: a text file with "\n" line ends.
API ErrorCode jalvador_GetLocalFileCRC(Conn* c, const uint8_t* path, BOOL32 isBinary, uint16_t* crc)
{
    LOCK;
    NEED_OPEN(c);
    std::vector<uint8_t> data;
    if (!read_local(text(path), &data)) return err::BadArgument;
    *crc = crc16(isBinary ? std::string(data.begin(), data.end()) : without_cr(data));
    return err::None;
}

// ---------------------------------------------------------------- programs

static ErrorCode run(Conn* c, const std::string& name, int process)
{
    NEED_OPEN(c);
    auto it = c->ctl->files.find(name);
    if (it == c->ctl->files.end() || !is_program(it->second.type)) return err::ProgramNotFound;
    std::vector<std::string>& running = c->ctl->running;
    if (process < 0)
        for (int p = 0; p < figures::Processes && process < 0; p++)
            if (running[p].empty()) process = p;
    if (process < 0) return err::NoProcessAvailable;
    if (process >= figures::Processes) return err::OutOfRange;
    if (!running[process].empty()) return err::ProcessAlreadySelected;
    running[process] = name;
    it->second.compiled = true;
    return err::None;
}

API ErrorCode jalvador_RunProgram2(Conn* c, const uint8_t* name) { LOCK; return run(c, text(name), -1); }

API ErrorCode jalvador_RunProgram3(Conn* c, const uint8_t* name, int32_t process)
{
    LOCK;
    NEED_OPEN(c);
    return process < 0 ? err::OutOfRange : run(c, text(name), process);
}

static ErrorCode stop(Conn* c, const std::string& name, int process)
{
    NEED_OPEN(c);
    if (process >= figures::Processes) return err::OutOfRange;
    bool stopped = false;
    for (int p = 0; p < figures::Processes; p++)
        if ((process < 0 || p == process) && c->ctl->running[p] == name)
        {
            c->ctl->running[p].clear();
            stopped = true;
        }
    return stopped ? err::None : process < 0 ? err::ProgramNotRunning : err::NotRunningOnThisProcess;
}

API ErrorCode jalvador_StopProgram2(Conn* c, const uint8_t* name) { LOCK; return stop(c, text(name), -1); }
API ErrorCode jalvador_StopProgram3(Conn* c, const uint8_t* name, int32_t process)
{
    LOCK;
    NEED_OPEN(c);
    return process < 0 ? err::OutOfRange : stop(c, text(name), process);
}

API ErrorCode jalvador_GetProcessList(Conn* c, ProcessHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    for (int p = 0; p < figures::Processes; p++)
    {
        if (c->ctl->running[p].empty()) continue;
        ProcessInfo info{p, Ready, 1, 0, 0.0};
        if (handler) handler(context, &info, c->ctl->running[p].c_str());
    }
    return err::None;
}

// ---------------------------------------------------------------- projects and keys

static std::string base_name(const std::string& path)
{
    size_t slash = path.find_last_of("/\\");
    return slash == std::string::npos ? path : path.substr(slash + 1);
}

// Copies a project file onto the controller. With no project key held, the unknown-key handler is asked
// first, with the project's name, and the load goes on only if it answers yes.
API ErrorCode jalvador_LoadProject(Conn* c, const uint8_t* file, StringHandler unknownKey, void* context)
{
    LOCK;
    NEED_OPEN(c);
    std::vector<uint8_t> data;
    std::string path = text(file);
    if (!read_local(path, &data)) return err::BadArgument;
    if (c->ctl->projectKeys.empty() && unknownKey && !unknownKey(context, base_name(path).c_str())) return err::Project;
    c->ctl->files[base_name(path)] = StoredFile{ProjectFile, data};
    return err::None;
}

API ErrorCode jalvador_ProjectKey(Conn* c, const uint8_t* key, int32_t securityCode)
{
    LOCK;
    NEED_OPEN(c);
    c->ctl->projectKeys[securityCode] = text(key);
    return err::None;
}

API ErrorCode jalvador_ProjectKeyRegistryStore(Conn* c, const uint8_t* authority, const uint8_t* key, int32_t securityCode)
{
    LOCK;
    NEED_OPEN(c);
    if (text(authority).empty()) return err::BadArgument;
    c->ctl->keyRegistry[text(authority)] = {text(key), securityCode};
    return err::None;
}

// Gives each stored authority to the handler, until it answers no.
API ErrorCode jalvador_ProjectKeyRegistryList(Conn* c, StringHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    for (auto& entry : c->ctl->keyRegistry)
        if (handler && !handler(context, entry.first.c_str())) break;
    return err::None;
}

API ErrorCode jalvador_ProjectKeyRegistryClear(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    c->ctl->keyRegistry.clear();
    return err::None;
}

// Uses a stored authority's key as the project key of its security code type.
API ErrorCode jalvador_ProjectKeyRegistryUse(Conn* c, const uint8_t* authority)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->keyRegistry.find(text(authority));
    if (it == c->ctl->keyRegistry.end()) return err::Project;
    c->ctl->projectKeys[it->second.second] = it->second.first;
    return err::None;
}
