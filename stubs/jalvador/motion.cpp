// Stand-in for the native connection module: not the maker's code.
// Motion: every move ends at once, at its end point or at the soft limit it would pass.
#include "jalvador.h"
#include <algorithm>

enum MotionType : uint32_t
{
    IDLE = 0, MOVE = 1, MOVEABS = 2, MHELICAL = 3, MOVECIRC = 4, MOVEMODIFY = 5, MOVESP = 6, MOVEABSSP = 7, MOVECIRCSP = 8,
    MHELICALSP = 9, FORWARD = 10, REVERSE = 11, DATUM = 12, CAM = 13, CAMBOX = 20, CONNECT = 21, MOVELINK = 22, CONNPATH = 23,
    MSPHERICAL = 31, MOVESEQ = 33, MOVEABSSEQ = 34, MOVEPICK = 36, MSPHERICALSP = 40
};

const uint64_t ForwardSoftwareLimit = 0x200, ReverseSoftwareLimit = 0x400;

bool axis_ok(int axis) { return axis >= 0 && axis < figures::Axes; }

int axis_of(Conn* c, int axis) { return axis >= 0 ? axis : c->base[0]; }

static Num& axis_param(Conn* c, int axis, const char* name) { return stored(c->ctl, Axis, name, axis); }

// Position switches: an output follows an axis's position, on a window of positions or at TABLE positions passed.
static void switches(Conn* c, int axis, double from, double to)
{
    Controller* ctl = c->ctl;
    for (auto& entry : ctl->pswitches)
    {
        PSwitchDef& w = entry.second;
        if (w.axis != axis) continue;
        bool on;
        if (w.tableStart < 0)
            on = to >= std::min(w.set, w.reset) && to <= std::max(w.set, w.reset);
        else
        {
            on = false;
            for (int i = w.tableStart; i <= w.tableEnd && i < figures::TableSize; i++)
                on = on || (ctl->table[i] >= std::min(from, to) && ctl->table[i] <= std::max(from, to) && from != to);
            if (!on) continue; // a pulse at a TABLE position stays set until the switch is turned off
        }
        bool state = on ? w.state : !w.state;
        ctl->outputs = state ? ctl->outputs | (1ULL << w.output) : ctl->outputs & ~(1ULL << w.output);
    }
}

void move_to(Conn* c, int axis, double target, uint32_t motionType)
{
    double from = axis_param(c, axis, "DPOS");
    double fs = axis_param(c, axis, "FS_LIMIT"), rs = axis_param(c, axis, "RS_LIMIT");
    uint64_t status = axis_param(c, axis, "AXISSTATUS").as<uint64_t>() & ~(ForwardSoftwareLimit | ReverseSoftwareLimit);
    if (target > fs) { target = fs; status |= ForwardSoftwareLimit; }
    else if (target < rs) { target = rs; status |= ReverseSoftwareLimit; }
    axis_param(c, axis, "AXISSTATUS") = status;
    axis_param(c, axis, "DPOS") = target;
    axis_param(c, axis, "MPOS") = target * ratio_of(c->ctl->encoderRatio, axis);
    axis_param(c, axis, "ENDMOVE") = target;
    axis_param(c, axis, "NTYPE") = motionType;
    axis_param(c, axis, "MTYPE") = IDLE;
    switches(c, axis, from, target);
}

// Runs a single-axis move on the axis given, or on the base axis.
static ErrorCode single(Conn* c, int axis, double distance, bool absolute, uint32_t motionType)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    move_to(c, axis, absolute ? distance : axis_param(c, axis, "DPOS") + distance, motionType);
    return err::None;
}

API ErrorCode jalvador_MoveRel(Conn* c, double distance, int32_t axis) { return single(c, axis, distance, false, MOVE); }
API ErrorCode jalvador_MoveAbs(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEABS); }
API ErrorCode jalvador_MoveRelSp(Conn* c, double distance, int32_t axis) { return single(c, axis, distance, false, MOVESP); }
API ErrorCode jalvador_MoveAbsSp(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEABSSP); }
API ErrorCode jalvador_MoveModify(Conn* c, double position, int32_t axis) { return single(c, axis, position, true, MOVEMODIFY); }

API ErrorCode jalvador_SetAxisBase(Conn* c, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    if (!axis_ok(axis)) return err::OutOfRange;
    c->base.clear();
    for (int a = axis; a < figures::Axes; a++) c->base.push_back(a);
    return err::None;
}

API ErrorCode jalvador_DefPos(Conn* c, double position, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    axis_param(c, axis, "DPOS") = position;
    axis_param(c, axis, "MPOS") = position * ratio_of(c->ctl->encoderRatio, axis);
    axis_param(c, axis, "AXISSTATUS") = axis_param(c, axis, "AXISSTATUS").as<uint64_t>() & ~(ForwardSoftwareLimit | ReverseSoftwareLimit);
    return err::None;
}

API ErrorCode jalvador_Datum(Conn* c, int32_t sequence, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    move_to(c, axis, 0, DATUM);
    return err::None;
}

// Forward and Reverse run until Cancel or RapidStop.
static ErrorCode run(Conn* c, int axis, uint32_t motionType)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    axis_param(c, axis, "MTYPE") = motionType;
    return err::None;
}

API ErrorCode jalvador_Forward(Conn* c, int32_t axis) { return run(c, axis, FORWARD); }
API ErrorCode jalvador_Reverse(Conn* c, int32_t axis) { return run(c, axis, REVERSE); }

void stop_axis(Conn* c, int axis)
{
    axis_param(c, axis, "MTYPE") = IDLE;
}

API ErrorCode jalvador_Cancel(Conn* c, int32_t mode, int32_t axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    stop_axis(c, axis);
    return err::None;
}

API ErrorCode jalvador_RapidStop(Conn* c, int32_t mode)
{
    LOCK;
    NEED_OPEN(c);
    for (int a = 0; a < figures::Axes; a++) stop_axis(c, a);
    return err::None;
}

// ---------------------------------------------------------------- several axes
// A move for several axes gives its values to the group of axes from the axis given, or to the base axes.

static ErrorCode group(Conn* c, int axis, size_t count, std::vector<int>* axes)
{
    NEED_OPEN(c);
    axes->clear();
    for (size_t i = 0; i < count; i++)
    {
        int a = axis >= 0 ? axis + (int)i : i < c->base.size() ? c->base[i] : -1;
        if (!axis_ok(a)) return err::OutOfRange;
        axes->push_back(a);
    }
    return err::None;
}

static ErrorCode multi(Conn* c, const double* values, size_t count, int axis, bool absolute, uint32_t motionType)
{
    LOCK;
    std::vector<int> axes;
    ErrorCode e = group(c, axis, count, &axes);
    if (e) return e;
    for (size_t i = 0; i < count; i++) move_to(c, axes[i], absolute ? values[i] : axis_param(c, axes[i], "DPOS") + values[i], motionType);
    return err::None;
}

API ErrorCode jalvador_SetMultiAxisBase(Conn* c, int32_t* axes, uint32_t count)
{
    LOCK;
    NEED_OPEN(c);
    if (count == 0) return err::BadArgument;
    for (uint32_t i = 0; i < count; i++) if (!axis_ok(axes[i])) return err::OutOfRange;
    c->base.assign(axes, axes + count);
    return err::None;
}

API ErrorCode jalvador_MoveRelMulti(Conn* c, double* d, uint32_t n, int32_t axis) { return multi(c, d, n, axis, false, MOVE); }
API ErrorCode jalvador_MoveAbsMulti(Conn* c, double* d, uint32_t n, int32_t axis) { return multi(c, d, n, axis, true, MOVEABS); }
API ErrorCode jalvador_MoveRelSpMulti(Conn* c, double* d, uint32_t n, int32_t axis) { return multi(c, d, n, axis, false, MOVESP); }
API ErrorCode jalvador_MoveAbsSpMulti(Conn* c, double* d, uint32_t n, int32_t axis) { return multi(c, d, n, axis, true, MOVEABSSP); }

API ErrorCode jalvador_DefPosMulti(Conn* c, double* positions, uint32_t count, int32_t axis)
{
    LOCK;
    std::vector<int> axes;
    ErrorCode e = group(c, axis, count, &axes);
    for (size_t i = 0; !e && i < count; i++) e = jalvador_DefPos(c, positions[i], axes[i]);
    return e;
}

// Circles, helices and spheres end at their end points, relative to where the axes stand.
API ErrorCode jalvador_MoveCirc(Conn* c, int32_t axis, double finishBase, double finishNext, double centreBase, double centreNext, int32_t direction, double transitionAngle, int32_t tableOutput)
{
    double d[] = {finishBase, finishNext};
    return multi(c, d, 2, axis, false, MOVECIRC);
}

API ErrorCode jalvador_MoveCircSp(Conn* c, int32_t axis, double finishBase, double finishNext, double centreBase, double centreNext, int32_t direction, double transitionAngle, int32_t tableOutput)
{
    double d[] = {finishBase, finishNext};
    return multi(c, d, 2, axis, false, MOVECIRCSP);
}

API ErrorCode jalvador_MoveHelical(Conn* c, int32_t axis, double finishBase, double finishNext, double centreBase, double centreNext, int32_t direction, double linearDistance, int32_t mode, double transitionAngle, int32_t tableOutput)
{
    double d[] = {finishBase, finishNext, linearDistance};
    return multi(c, d, 3, axis, false, MHELICAL);
}

API ErrorCode jalvador_MoveHelicalSp(Conn* c, int32_t axis, double finishBase, double finishNext, double centreBase, double centreNext, int32_t direction, double linearDistance, int32_t mode, double transitionAngle, int32_t tableOutput)
{
    double d[] = {finishBase, finishNext, linearDistance};
    return multi(c, d, 3, axis, false, MHELICALSP);
}

API ErrorCode jalvador_MoveSpherical(Conn* c, int32_t axis, double x, double y, double z, double cx, double cy, double cz, int32_t mode, int32_t gtpi, double u, double v, double w, double p)
{
    double d[] = {x, y, z};
    return multi(c, d, 3, axis, false, MSPHERICAL);
}

API ErrorCode jalvador_MoveSphericalSp(Conn* c, int32_t axis, double x, double y, double z, double cx, double cy, double cz, int32_t mode, int32_t gtpi, double u, double v, double w, double p)
{
    double d[] = {x, y, z};
    return multi(c, d, 3, axis, false, MSPHERICALSP);
}

// The Seq moves go through nPoints TABLE rows of nAxes values from tablePointer.
static ErrorCode sequence(Conn* c, int axis, uint32_t pointer, uint32_t nAxes, uint32_t nPoints, bool absolute)
{
    LOCK;
    NEED_OPEN(c);
    if (nAxes == 0 || nPoints == 0) return err::BadArgument;
    if ((uint64_t)pointer + (uint64_t)nAxes * nPoints > (uint64_t)figures::TableSize) return err::OutOfRange;
    for (uint32_t row = 0; row < nPoints; row++)
    {
        ErrorCode e = multi(c, &c->ctl->table[pointer + row * nAxes], nAxes, axis, absolute, absolute ? MOVEABSSEQ : MOVESEQ);
        if (e) return e;
    }
    return err::None;
}

API ErrorCode jalvador_MoveRelSeq(Conn* c, int32_t axis, uint32_t pointer, uint32_t nAxes, uint32_t nPoints, int32_t options, double radius, int32_t tableOutput, double transitionAngle) { return sequence(c, axis, pointer, nAxes, nPoints, false); }
API ErrorCode jalvador_MoveAbsSeq(Conn* c, int32_t axis, uint32_t pointer, uint32_t nAxes, uint32_t nPoints, int32_t options, double radius, int32_t tableOutput, double transitionAngle) { return sequence(c, axis, pointer, nAxes, nPoints, true); }

// A pick and place move ends at its relative end point on the x, y and z axes.
API ErrorCode jalvador_MovePick(Conn* c, int32_t axis, int32_t mode, double x, double y, double z, double withdraw, double a, double b, double u, double v, double w, double withdrawControl, double xyControl, double approachControl)
{
    double d[] = {x, y, z};
    return multi(c, d, 3, axis, false, MOVEPICK);
}

// ---------------------------------------------------------------- linked motion: runs until Cancel or RapidStop

static ErrorCode link(Conn* c, int axis, int linkAxis, uint32_t motionType)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis) || (linkAxis != -1 && !axis_ok(linkAxis))) return err::OutOfRange;
    axis_param(c, axis, "MTYPE") = motionType;
    if (linkAxis >= 0) axis_param(c, axis, "LINK_AXIS") = (int32_t)linkAxis;
    return err::None;
}

API ErrorCode jalvador_Connect(Conn* c, double ratio, int32_t linkAxis, uint32_t mode, int32_t axis) { return link(c, axis, linkAxis, CONNECT); }
API ErrorCode jalvador_ConnPath(Conn* c, double ratio, int32_t linkAxis, int32_t axis) { return link(c, axis, linkAxis, CONNPATH); }
API ErrorCode jalvador_Cam(Conn* c, int32_t tableStart, int32_t tableStop, double multiplier, double linkDistance, int32_t axis) { return link(c, axis, -1, CAM); }
API ErrorCode jalvador_CamBox(Conn* c, int32_t tableStart, int32_t tableStop, double multiplier, double linkDistance, int32_t linkAxis, uint32_t options, double linkPos, double offsetStart, int32_t axis) { return link(c, axis, linkAxis, CAMBOX); }
API ErrorCode jalvador_MoveLink(Conn* c, int32_t axis, double distance, double linkDist, double linkAcc, double linkDec, int32_t linkAxis, int32_t linkOptions, double linkPos, double baseDist, double y, double z, double u, double v, double w) { return link(c, axis, linkAxis, MOVELINK); }

// AddAx adds the demand of another axis to this one (-1 ends it); AddDac adds its DAC output.
static ErrorCode add(Conn* c, int axis, int other, bool dac)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis) || (other != -1 && !axis_ok(other))) return err::OutOfRange;
    if (dac) c->ctl->addDac[axis] = other;
    else axis_param(c, axis, "ADDAX_AXIS") = (int32_t)other;
    return err::None;
}

API ErrorCode jalvador_AddAx3(Conn* c, int32_t axis, int32_t linkAxis) { return add(c, axis, linkAxis, false); }
API ErrorCode jalvador_AddAx2(Conn* c, int32_t linkAxis) { return add(c, -1, linkAxis, false); }
API ErrorCode jalvador_AddDac3(Conn* c, int32_t axis, int32_t secondAxis) { return add(c, axis, secondAxis, true); }
API ErrorCode jalvador_AddDac2(Conn* c, int32_t secondAxis) { return add(c, -1, secondAxis, true); }

// ---------------------------------------------------------------- motion settings

static ErrorCode settings(Conn* c, int axis, std::initializer_list<std::pair<const char*, double>> values)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    for (auto& v : values) axis_param(c, axis, v.first) = v.second;
    return err::None;
}

API ErrorCode jalvador_SetMotion3(Conn* c, int32_t a, double speed) { return settings(c, a, {{"SPEED", speed}}); }
API ErrorCode jalvador_SetMotion4(Conn* c, int32_t a, double speed, double accel) { return settings(c, a, {{"SPEED", speed}, {"ACCEL", accel}}); }
API ErrorCode jalvador_SetMotion5(Conn* c, int32_t a, double speed, double accel, double decel) { return settings(c, a, {{"SPEED", speed}, {"ACCEL", accel}, {"DECEL", decel}}); }
API ErrorCode jalvador_SetMotion6(Conn* c, int32_t a, double speed, double accel, double decel, double jerk) { return settings(c, a, {{"SPEED", speed}, {"ACCEL", accel}, {"DECEL", decel}, {"JERK", jerk}}); }

API ErrorCode jalvador_SetMotionSp10(Conn* c, int32_t a, double fs, double ss, double es, double fa, double fd, double fj, double fr, double fw)
{
    return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}, {"FORCE_ACCEL", fa}, {"FORCE_DECEL", fd}, {"FORCE_JERK", fj}, {"FORCE_RAMP", fr}, {"FORCE_DWELL", fw}});
}
API ErrorCode jalvador_SetMotionSp9(Conn* c, int32_t a, double fs, double ss, double es, double fa, double fd, double fj, double fr)
{
    return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}, {"FORCE_ACCEL", fa}, {"FORCE_DECEL", fd}, {"FORCE_JERK", fj}, {"FORCE_RAMP", fr}});
}
API ErrorCode jalvador_SetMotionSp8(Conn* c, int32_t a, double fs, double ss, double es, double fa, double fd, double fj)
{
    return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}, {"FORCE_ACCEL", fa}, {"FORCE_DECEL", fd}, {"FORCE_JERK", fj}});
}
API ErrorCode jalvador_SetMotionSp7(Conn* c, int32_t a, double fs, double ss, double es, double fa, double fd)
{
    return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}, {"FORCE_ACCEL", fa}, {"FORCE_DECEL", fd}});
}
API ErrorCode jalvador_SetMotionSp6(Conn* c, int32_t a, double fs, double ss, double es, double fa) { return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}, {"FORCE_ACCEL", fa}}); }
API ErrorCode jalvador_SetMotionSp5(Conn* c, int32_t a, double fs, double ss, double es) { return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}, {"ENDMOVE_SPEED", es}}); }
API ErrorCode jalvador_SetMotionSp4(Conn* c, int32_t a, double fs, double ss) { return settings(c, a, {{"FORCE_SPEED", fs}, {"STARTMOVE_SPEED", ss}}); }
API ErrorCode jalvador_SetMotionSp3(Conn* c, int32_t a, double fs) { return settings(c, a, {{"FORCE_SPEED", fs}}); }

API ErrorCode jalvador_Backlash(Conn* c, double distance, double speed, double acceleration, int32_t axis) { return settings(c, axis, {{"BACKLASH_DIST", distance}}); }
API ErrorCode jalvador_BacklashDisable(Conn* c, int32_t axis) { return settings(c, axis, {{"BACKLASH_DIST", 0}}); }

// EncoderRatio scales MPOS against the demand; StepRatio scales the demand sent to the drive (DAC_OUT).
static ErrorCode ratio(Conn* c, int axis, int64_t numerator, int64_t denominator, std::map<int, double> Controller::*ratios)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    if (numerator == 0 || denominator == 0) return err::ParameterOutOfRange;
    (c->ctl->*ratios)[axis] = (double)numerator / (double)denominator;
    return err::None;
}

API ErrorCode jalvador_EncoderRatio(Conn* c, int64_t mposCount, int64_t inputCount, int32_t axis) { return ratio(c, axis, mposCount, inputCount, &Controller::encoderRatio); }
API ErrorCode jalvador_StepRatio(Conn* c, int64_t outputCount, int64_t dposCount, int32_t axis) { return ratio(c, axis, outputCount, dposCount, &Controller::stepRatio); }

// Regist arms a registration (MARK false until the event), or cancels it.
static ErrorCode regist(Conn* c, int32_t mode, int64_t inputs, int axis)
{
    LOCK;
    NEED_OPEN(c);
    axis = axis_of(c, axis);
    if (!axis_ok(axis)) return err::OutOfRange;
    axis_param(c, axis, "REGIST_CONTROL") = mode;
    axis_param(c, axis, "MARK") = mode == 0 ? 1 : 0;
    if (inputs >= 0) axis_param(c, axis, "REG_INPUTS") = inputs;
    return err::None;
}

API ErrorCode jalvador_Regist3(Conn* c, int32_t mode, int32_t axis) { return regist(c, mode, -1, axis); }
API ErrorCode jalvador_Regist9(Conn* c, int32_t mode, uint32_t channel, uint32_t source, int32_t edge, int32_t window, uint32_t repeat, uint32_t tableStart, int32_t axis) { return regist(c, mode, channel, axis); }

static ErrorCode pswitch(Conn* c, int number, PSwitchDef w)
{
    LOCK;
    NEED_OPEN(c);
    w.axis = axis_of(c, w.axis);
    if (!axis_ok(w.axis) || w.output >= (uint32_t)figures::Outputs || number < 0) return err::OutOfRange;
    if (w.tableStart > w.tableEnd || w.tableEnd >= figures::TableSize) return err::OutOfRange;
    c->ctl->pswitches[number] = w;
    double at = axis_param(c, w.axis, "DPOS");
    switches(c, w.axis, at, at);
    return err::None;
}

API ErrorCode jalvador_PSwitch(Conn* c, int32_t number, uint32_t mode, int32_t axis, uint32_t output, BOOL32 state, double set, double reset)
{
    return pswitch(c, number, PSwitchDef{axis, output, state != 0, set, reset, -1, -1});
}

API ErrorCode jalvador_PSwitchMulti(Conn* c, int32_t number, uint32_t mode, int32_t axis, uint32_t output, BOOL32 state, uint32_t tableStart, uint32_t tableEnd, uint32_t pulseTime)
{
    return pswitch(c, number, PSwitchDef{axis, output, state != 0, 0, 0, (int)std::min(tableStart, (uint32_t)INT32_MAX), (int)std::min(tableEnd, (uint32_t)INT32_MAX)});
}

// PSwitchOff ends a switch; its output goes off unless it is held.
API ErrorCode jalvador_PSwitchOff(Conn* c, int32_t number, BOOL32 hold)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->pswitches.find(number);
    if (it == c->ctl->pswitches.end()) return err::ParameterOutOfRange;
    if (!hold) c->ctl->outputs &= ~(1ULL << it->second.output);
    c->ctl->pswitches.erase(it);
    return err::None;
}

// ---------------------------------------------------------------- frame groups

API ErrorCode jalvador_SetFrameGroup(Conn* c, uint32_t group, uint32_t tableOffset, int32_t* axes, int32_t count)
{
    LOCK;
    NEED_OPEN(c);
    for (int i = 0; i < count; i++) if (!axis_ok(axes[i])) return err::OutOfRange;
    c->ctl->frameGroups[group] = {tableOffset, std::vector<int32_t>(axes, axes + count)};
    return err::None;
}

API ErrorCode jalvador_GetFrameGroup5(Conn* c, uint32_t group, uint32_t* tableOffset, IntArrHandler handler, void* context)
{
    LOCK;
    NEED_OPEN(c);
    auto it = c->ctl->frameGroups.find(group);
    if (it == c->ctl->frameGroups.end()) return err::ParameterOutOfRange;
    *tableOffset = it->second.first;
    std::vector<int32_t> axes = it->second.second;
    if (handler) handler(context, axes.data(), (int32_t)axes.size());
    return err::None;
}

API ErrorCode jalvador_DeleteFrameGroup(Conn* c, uint32_t group)
{
    LOCK;
    NEED_OPEN(c);
    return c->ctl->frameGroups.erase(group) ? err::None : err::ParameterOutOfRange;
}
