// Stand-in for the native connection module: not the maker's code.
// Commands: assignments and prints of numbers, VR(n), TABLE(n) and parameters by name; Ex and Halt.
#include "jalvador.h"
#include <cctype>
#include <cstdio>
#include <cstdlib>


namespace
{
    struct Parser
    {
        Conn* c;
        std::string s;
        size_t p = 0;

        void blank() { while (p < s.size() && isspace((unsigned char)s[p])) p++; }

        bool take(const char* word)
        {
            blank();
            size_t n = 0;
            while (word[n] && p + n < s.size() && toupper((unsigned char)s[p + n]) == word[n]) n++;
            if (word[n]) return false;
            if (isalpha((unsigned char)word[n - 1]) && p + n < s.size() && (isalnum((unsigned char)s[p + n]) || s[p + n] == '_')) return false;
            p += n;
            return true;
        }

        std::string name()
        {
            blank();
            std::string n;
            while (p < s.size() && (isalnum((unsigned char)s[p]) || s[p] == '_')) n.push_back((char)toupper((unsigned char)s[p++]));
            return n;
        }

        bool index(long* i)
        {
            if (!take("(")) return false;
            blank();
            char* end;
            *i = strtol(s.c_str() + p, &end, 10);
            if (end == s.c_str() + p) return false;
            p = end - s.c_str();
            return take(")");
        }

        // A place that can be read and assigned: VR(n), TABLE(n), or a parameter, for an axis with AXIS(n).
        struct Place { int what; long index; std::string name; };

        ErrorCode place(Place* at)
        {
            if (take("VR")) { at->what = 0; return index(&at->index) ? err::None : err::NotRecognised; }
            if (take("TABLE")) { at->what = 1; return index(&at->index) ? err::None : err::NotRecognised; }
            at->name = name();
            if (at->name.empty()) return err::NotRecognised;
            at->index = c->base[0];
            if (take("AXIS") && !index(&at->index)) return err::NotRecognised;
            at->what = known(System, at->name) ? 2 : known(Axis, at->name) ? 3 : -1;
            return at->what < 0 ? err::NotRecognised : err::None;
        }

        ErrorCode read(const Place& at, Num* v)
        {
            double d;
            ErrorCode e;
            switch (at.what)
            {
            case 0: e = at.index < 0 || at.index >= figures::VrSize ? err::OutOfRange : err::None; d = e ? 0 : c->ctl->vr[at.index]; *v = d; return e;
            case 1: e = at.index < 0 || at.index >= figures::TableSize ? err::OutOfRange : err::None; d = e ? 0 : c->ctl->table[at.index]; *v = d; return e;
            case 2: return get_param(c, System, at.name, 0, v);
            default: return get_param(c, Axis, at.name, at.index, v);
            }
        }

        ErrorCode write(const Place& at, Num v)
        {
            switch (at.what)
            {
            case 0: if (at.index < 0 || at.index >= figures::VrSize) return err::OutOfRange; c->ctl->vr[at.index] = (double)v; return err::None;
            case 1: if (at.index < 0 || at.index >= figures::TableSize) return err::OutOfRange; c->ctl->table[at.index] = (double)v; return err::None;
            case 2: return set_param(c, System, at.name, 0, v);
            default: return set_param(c, Axis, at.name, at.index, v);
            }
        }

        ErrorCode value(Num* v)
        {
            blank();
            const char* end;
            if ((isdigit((unsigned char)s[p]) || s[p] == '-' || s[p] == '+' || s[p] == '.') && parse(s.c_str() + p, v, &end))
            {
                p = end - s.c_str();
                return err::None;
            }
            Place at;
            ErrorCode e = place(&at);
            return e ? e : read(at, v);
        }

        bool done() { blank(); return p == s.size(); }

        // Runs one statement; what it prints is added to the output.
        ErrorCode statement(std::string* out)
        {
            if (take("?") || take("PRINT"))
            {
                Num v;
                ErrorCode e = value(&v);
                if (e) return e;
                if (!done()) return err::NotRecognised;
                if (!out->empty()) out->push_back('\n');
                *out += show(v);
                return err::None;
            }
            Place at;
            Num v;
            ErrorCode e = place(&at);
            if (e) return e;
            if (!take("=")) return err::NotRecognised;
            if ((e = value(&v))) return e;
            return done() ? write(at, v) : err::NotRecognised;
        }
    };
}

// Reads one value named as in a command: a number, VR(n), TABLE(n) or a parameter (UNITS AXIS(1)).
ErrorCode read_named(Conn* c, const std::string& what, Num* v)
{
    Parser parser{c, what};
    ErrorCode e = parser.value(v);
    return e ? e : parser.done() ? err::None : err::NotRecognised;
}

// Runs each statement of a command line (statements split by ':' or new lines), stopping at the first error.
static ErrorCode run_command(Conn* c, const uint8_t* command, std::string* out)
{
    NEED_OPEN(c);
    std::string all = text(command), part;
    for (size_t i = 0; i <= all.size(); i++)
    {
        if (i < all.size() && all[i] != ':' && all[i] != '\n' && all[i] != '\r') { part.push_back(all[i]); continue; }
        Parser parser{c, part};
        part.clear();
        if (parser.done()) continue;
        ErrorCode e = parser.statement(out);
        if (e) return e;
    }
    return err::None;
}

API ErrorCode jalvador_Execute(Conn* c, const uint8_t* command)
{
    LOCK;
    std::string out;
    ErrorCode e = run_command(c, command, &out);
    if (!out.empty()) emit(c, EventMessage, 0, out);
    return e;
}

API ErrorCode jalvador_ExecuteWithResponse4a(Conn* c, const uint8_t* command, uint8_t* buff, uint32_t* size)
{
    LOCK;
    std::string out;
    ErrorCode e = run_command(c, command, &out);
    return e ? e : to_buffer(out, buff, size);
}

API ErrorCode jalvador_ExecuteWithResponse4b(Conn* c, const uint8_t* command, StreamHandler handler, void* context)
{
    LOCK;
    std::string out;
    ErrorCode e = run_command(c, command, &out);
    if (!e) stream(handler, context, out);
    return e;
}

API ErrorCode jalvador_ExecuteWithResponse4c(Conn* c, const uint8_t* command, StrHandler handler, void* context)
{
    LOCK;
    std::string out;
    ErrorCode e = run_command(c, command, &out);
    if (!e) give(handler, context, out);
    return e;
}

// Halt stops every program.
API ErrorCode jalvador_Halt(Conn* c)
{
    LOCK;
    NEED_OPEN(c);
    for (auto& program : c->ctl->running) program.clear();
    return err::None;
}

// Ex restarts the controller's motion, outputs and programs.
API ErrorCode jalvador_Ex(Conn* c, int32_t mode)
{
    LOCK;
    NEED_OPEN(c);
    for (int a = 0; a < figures::Axes; a++) stop_axis(c, a);
    c->ctl->outputs = 0;
    for (auto& v : c->ctl->aout) v = 0;
    return jalvador_Halt(c);
}
