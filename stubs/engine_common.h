// Stand-in for the maker's native engine (editor.dll / simulator.dll): the pieces both share.
// Written from the callers in CisscaLogic (the JSON that Room, Speaker, CL_Speaker and CL_System read).
// All lengths are metres, angles degrees; the JSON is the one C# exchanges in ParamFolderPath().
#pragma once
#include <nlohmann/json.hpp>
#include <algorithm>
#include <cmath>
#include <fstream>
#include <string>

using json = nlohmann::ordered_json;

// Paths come Windows-style ("C:\x\Param\" or "/root/...\Param\"); the result ends in '/'.
static std::string fixPath(const char* p)
{
    std::string s = p ? p : "";
    std::replace(s.begin(), s.end(), '\\', '/');
    if (s.empty() || s.back() != '/') s += '/';
    return s;
}

static bool readJson(const std::string& path, json& out)
{
    std::ifstream f(path, std::ios::binary);
    if (!f) return false;
    try { out = json::parse(f); } catch (...) { return false; }
    return out.is_object();
}

static void writeText(const std::string& path, const std::string& text)
{
    std::ofstream(path, std::ios::binary) << text;
}

// Lookups that never throw: a missing key gives the default (or a null json).
static const json& sub(const json& o, const std::string& k)
{
    static const json nul;
    if (!o.is_object()) return nul;
    auto it = o.find(k);
    return it == o.end() ? nul : *it;
}
static double num(const json& o, const std::string& k, double d = 0)
{
    const json& v = sub(o, k);
    return v.is_number() ? v.get<double>() : v.is_boolean() ? (v.get<bool>() ? 1 : 0) : d;
}
static int inum(const json& o, const std::string& k, int d = 0) { return (int)std::lround(num(o, k, d)); }
static std::string S(int i) { return std::to_string(i); }

struct Vec { double x, y, z; };
static Vec vget(const json& o, const std::string& base)
{
    return { num(o, base + "X"), num(o, base + "Y"), num(o, base + "Z") };
}
static Vec minus(Vec a, Vec b) { return { a.x - b.x, a.y - b.y, a.z - b.z }; }
static double len(Vec a) { return std::sqrt(a.x * a.x + a.y * a.y + a.z * a.z); }
static double rad(double deg) { return deg * M_PI / 180; }
static double deg(double r) { return r * 180 / M_PI; }

// Room W (x), L (y), H (z) and the listening height E.
struct Room { double W, L, H, E; };
static Room roomOf(const json& d)
{
    const json& r = sub(d, "room");
    return { num(r, "m_RoomSize_fW", 10), num(r, "m_RoomSize_fL", 8), num(r, "m_RoomSize_fH", 3.5),
             num(sub(r, "dataArea_0"), "m_fListeningHeight", 1.2) };
}

static const json* findIn(const json& owner, const char* countKey, const char* prefix,
                          const char* idKey, int id)
{
    int n = inum(owner, countKey);
    for (int i = 0; i < n; i++) {
        const json& m = sub(owner, prefix + S(i));
        if (m.is_object() && inum(m, idKey, -1) == id) return &m;
    }
    return nullptr;
}
static const json* findModel(const json& d, int id) { return findIn(sub(d, "model"), "nSp", "modelSp_", "m_IDModel", id); }
static const json* findTap(const json& m, int id) { return findIn(m, "m_nTap", "speakerTap_", "m_ID", id); }
static bool isLoTap(const json& t) { return num(t, "m_fImpedance") <= 16; }

// The frequency model named by misc[key]; entry 0 when the id is unknown.
static const json& freqModel(const json& d, const char* key)
{
    const json& model = sub(d, "model");
    const json* f = findIn(model, "nFreq", "modelFreq_", "m_ID", inum(sub(d, "misc"), key));
    return f ? *f : sub(model, "modelFreq_0");
}

// The three speaker genres: 0 ceiling, 1 surface, 2 subwoofer.
static const char* const GSIZE[3] = { "distSps_size", "surfaceSps_size", "swSps_size" };
static const char* const GPREFIX[3] = { "distSps_", "surfaceSps_", "SWSps_" };

// Calls f(genre, group, item) for every speaker item in the equipment.
template <class F> static void forItems(json& d, F f)
{
    json& eq = d["equipment"];
    for (int g = 0; g < 3; g++)
        for (int i = 0, n = inum(eq, GSIZE[g]); i < n; i++) {
            json& grp = eq[GPREFIX[g] + S(i)];
            for (int k = 0, m = inum(grp, "nSp_size"); k < m; k++) f(g, grp, grp["nSp_" + S(k)]);
        }
}

// A speaker's parameters at one frequency model.
struct Source { Vec pos, aim; double base, halfAngle; };
static Source sourceOf(const json& d, int genre, const json& item, const json& freq)
{
    Source s{};
    s.pos = vget(item, "Pos_glb_f");
    const json* m = findModel(d, inum(item, "m_IDModel"));
    const json* t = m ? findTap(*m, inum(item, "m_IDTap")) : nullptr;
    if (m && !t) t = findTap(*m, 0);
    double watt = t ? num(*t, "m_fPRP", 1) : 1;
    s.base = (m ? num(*m, "m_fSensitivity", 85) : 85) + 10 * std::log10(std::max(watt, 1e-3))
             + num(freq, genre == 2 ? "m_fGainSW" : "m_fGainSp");
    s.halfAngle = std::max(1.0, (m ? num(*m, "m_fDirectivityAngle", 90) : 90) * num(freq, "m_fAngleScale", 1) / 2);
    Vec a = inum(item, "spTarget_size") > 0 ? minus(vget(sub(item, "spTarget_0"), "mTargetPt_f"), s.pos) : Vec{ 0, 0, -1 };
    double l = len(a);
    s.aim = l > 1e-6 ? Vec{ a.x / l, a.y / l, a.z / l } : Vec{ 0, 0, -1 };
    return s;
}

// Level (dB SPL) of one source at point p: sensitivity + 10 log10 W - 20 log10 d, less an
// off-axis loss of 6 dB at the half coverage angle (growing with the square of the angle, <= 24 dB).
static double levelAt(const Source& s, Vec p)
{
    Vec v = minus(p, s.pos);
    double d = std::max(len(v), 0.1);
    double c = std::max(-1.0, std::min(1.0, (v.x * s.aim.x + v.y * s.aim.y + v.z * s.aim.z) / d));
    double off = deg(std::acos(c)) / s.halfAngle;
    return s.base - 20 * std::log10(d) - std::min(24.0, 6 * off * off);
}
