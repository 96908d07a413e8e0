// Stand-in for the maker's native editor.dll (built as libeditor.so):
//   int EditFunc(int editId, const char* dllFolderPath, const char* dataFolderPath, int preFlag)
// dllFolderPath is the param folder, dataFolderPath the folder holding catalog.json.
// 51 writes a default project to dll_json.txt; every other id reads python_json.txt, redoes what
// the id asks and writes dll_json.txt, always complete, also when it returns an error code.
// Written from the callers in CisscaLogic (the JSON that Room, Speaker, CL_Speaker and CL_System read).
#include "engine_common.h"
#include <vector>

enum { OK = 0, NG = -1, ID_WRONG = -101, NO_LIST = -103, RANGE_OUT = -201, NSP_OVERLIMIT = 301 };
static const char* const MODELKEY[3] = { "m_IDSpModel_CeilS", "m_IDSpModel_SurfS", "m_IDSpModel_SW" };

static void keep(int& rc, int r) { if (rc == OK) rc = r; }
static void setV(json& o, const std::string& b, Vec v) { o[b + "X"] = v.x; o[b + "Y"] = v.y; o[b + "Z"] = v.z; }
static void setA(json& o, const std::string& b, double phi, double theta)
{
    o[b + "Phi"] = phi; o[b + "Rot"] = 0.0; o[b + "Theta"] = theta;
}

// A tap of model mid: the old tap if the model is the same, else the first tap of the old tap's
// impedance class (Lo <= 16 ohm; Hi when unknown), else tap 0.
static int chooseTap(const json& d, int mid, int oldModel, int oldTap)
{
    const json* m = findModel(d, mid);
    const json* om = findModel(d, oldModel);
    const json* ot = om ? findTap(*om, oldTap) : nullptr;
    if (!m) return 0;
    if (ot && mid == oldModel) return oldTap;
    for (int i = 0, n = inum(*m, "m_nTap"); i < n; i++) {
        const json& t = sub(*m, "speakerTap_" + S(i));
        if (isLoTap(t) == (ot && isLoTap(*ot))) return inum(t, "m_ID");
    }
    return 0;
}

static json makeItem(int id, int model, int tap, Vec p, Vec target, double H)
{
    json it, tg;
    it["m_ID"] = id; it["m_IDModel"] = model; it["m_IDTap"] = tap; it["m_bEnable"] = 1;
    setV(it, "Pos_glb_f", p); setA(it, "Agl_glb_f", 0, 0);
    setV(it, "Pos_upper_f", { p.x, p.y, H }); setA(it, "Agl_upper_f", 0, 0);
    tg["m_ID"] = 0; tg["m_Type"] = 1; tg["m_bInside"] = 1; tg["m_fDistancefromSp"] = 0.0;
    tg["m_fTravelingTime"] = 0.0; tg["m_bEnable"] = 1;
    setV(tg, "mTargetPt_f", target);
    tg["m_nCoverArea"] = 2;
    for (int c = 0; c < 2; c++) tg["coverArea_" + S(c)] = { { "m_IDdB", 3 * (c + 1) }, { "m_fRa", 0.0 }, { "m_fRb", 0.0 } };
    it["spTarget_size"] = 1; it["spTarget_0"] = tg;
    return it;
}

typedef std::vector<std::pair<Vec, Vec>> Spots;  // speaker position, its target

// Replaces genre g's groups by one group of model mid with a speaker at each spot (no group for
// surface/subwoofer without speakers). Past the model's maximum number no speaker is laid and
// rc gets 301. The group keeps the old group's enable and, where it fits, its tap.
static json* layGroup(json& d, int g, int mid, Spots spots, int& rc)
{
    json& eq = d["equipment"];
    const json* m = findModel(d, mid);
    if (m && (int)spots.size() > inum(*m, "m_MaximumNumber", 1 << 30)) { keep(rc, NSP_OVERLIMIT); spots.clear(); }
    const json& g0 = sub(eq, GPREFIX[g] + S(0));
    const json& i0 = sub(g0, "nSp_0");
    int tap = chooseTap(d, mid, inum(i0, "m_IDModel", -1), inum(i0, "m_IDTap", -1));
    json grp;
    grp["mSpG_mID"] = 100 * g; grp["mSpG_mIDSpModel"] = mid; grp["mSpG_m_bEnable"] = inum(g0, "mSpG_m_bEnable", 1);
    Vec c{ 0, 0, 0 };  // the group sits at the centre of its speakers
    for (auto& s : spots) c = { c.x + s.first.x, c.y + s.first.y, c.z + s.first.z };
    double n = std::max<size_t>(1, spots.size()), H = roomOf(d).H;
    setV(grp, "mSpG_m_Pos_glb_f", { c.x / n, c.y / n, c.z / n }); setA(grp, "mSpG_m_Agl_glb_f", 0, 0);
    grp["nSp_size"] = spots.size();
    for (size_t i = 0; i < spots.size(); i++) grp["nSp_" + S(i)] = makeItem(i, mid, tap, spots[i].first, spots[i].second, H);
    for (int i = 0, n = inum(eq, GSIZE[g]); i < n; i++) eq.erase(GPREFIX[g] + S(i));
    bool none = g > 0 && spots.empty();
    eq[GSIZE[g]] = none ? 0 : 1;
    if (none) return nullptr;
    return &(eq[GPREFIX[g] + S(0)] = grp);
}

// 111: a square (1) or hexagon (2) grid at the ceiling, spacing from the coverage radius on the
// listening plane and the density (0 none, 1 max overlap, 2 min overlap, 3 edge-to-edge, 4 1.4x, 5 2.0x).
static int layCeiling(json& d)
{
    json& eq = d["equipment"];
    Room r = roomOf(d);
    int mid = inum(eq, MODELKEY[0]), rc = OK;
    const json& g0 = sub(eq, "distSps_0");
    int dens = inum(g0, "spDensity", 3), pat = inum(g0, "IDLayoutPtn", 1);
    if (dens < 0 || dens > 5 || (pat != 1 && pat != 2)) { rc = RANGE_OUT; dens = 3; pat = 1; }
    const json* m = findModel(d, mid);
    double angle = std::min(m ? num(*m, "m_fDirectivityAngle", 90) : 90, 170.0);
    double R = std::max(r.H - r.E, 0.1) * std::tan(rad(angle / 2));
    static const double k[6] = { 0, 1, 0, 2, 2.8, 4 };
    double s = (dens == 2 ? std::sqrt(pat == 2 ? 3.0 : 2.0) : k[dens]) * R;
    Spots spots;
    if (m && s > 0) {
        double dy = pat == 2 ? s * std::sqrt(3.0) / 2 : s;
        int nx = std::max(1, (int)std::ceil(r.W / s - 1e-6)), ny = std::max(1, (int)std::ceil(r.L / dy - 1e-6));
        // each speaker stands in the middle of its cell of the room, so the actual spacing is at
        // most s
        double sx = r.W / nx, sy = r.L / ny;
        s = sx;
        for (int j = 0; j < ny; j++) {
            bool odd = pat == 2 && (j & 1) && nx > 1;  // hexagon: odd rows shifted by half a step
            for (int i = 0; i < nx - odd; i++) {
                double x = (i + (odd ? 1.0 : 0.5)) * sx, y = (j + 0.5) * sy;
                spots.push_back({ { x, y, r.H }, { x, y, r.E } });
            }
        }
    }
    json* grp = layGroup(d, 0, mid, spots, rc);
    (*grp)["IDLayoutPtn"] = pat; (*grp)["spDensity"] = dens; (*grp)["fSPDistance"] = s;
    (*grp)["fSizeAreaW"] = r.W; (*grp)["fSizeAreaL"] = r.L;
    return rc;
}

// 112: subwoofers at the positions coded in m_iLayoutTypeSW_H (decimal digits 1-9, numbered
// as the UI's map of the plan: 1-3 at the front (y = 0), 4-6 mid-depth, 7-9 at the rear, each
// three from x = 0 to x = W), on the ceiling (V 1) or the floor (V 2; else the model's
// m_Height decides).
static int laySubwoofer(json& d)
{
    json& eq = d["equipment"];
    Room r = roomOf(d);
    int mid = inum(eq, MODELKEY[2]), code = inum(eq, "m_iLayoutTypeSW_H"), v = inum(eq, "m_iLayoutTypeSW_V"), rc = OK;
    const json* m = findModel(d, mid);
    Spots spots;
    if (m && code > 0) {
        bool ceiling = v == 1 || (v != 2 && sub(*m, "m_Height") == "Ceiling");
        double mx = std::min(0.5, r.W / 4), my = std::min(0.5, r.L / 4);
        bool used[10] = {};
        for (int c = code; c > 0; c /= 10) {
            if (c % 10 == 0) rc = RANGE_OUT;
            used[c % 10] = true;
        }
        for (int p = 1; p <= 9; p++) {
            if (!used[p]) continue;
            int depth = (p - 1) / 3, across = (p - 1) % 3;
            double x = mx + (r.W / 2 - mx) * across, y = my + (r.L / 2 - my) * depth;
            spots.push_back({ { x, y, ceiling ? r.H : 0.25 }, ceiling ? Vec{ x, y, r.E } : Vec{ r.W / 2, r.L / 2, r.E } });
        }
    }
    layGroup(d, 2, mid, spots, rc);
    return rc;
}

// 113: surface speakers on the walls at m_fSurfSHeight, tilted down by m_fSurfSTilt.
// Layout 1: two on the front wall DistanceX apart, panned inward by m_fSurfSPan; 2: the same
// on the rear wall too; 3: along all four walls, DistanceX apart on the front and rear walls,
// DistanceY apart on the side walls, facing straight into the room.
static int laySurface(json& d)
{
    json& eq = d["equipment"];
    Room r = roomOf(d);
    int mid = inum(eq, MODELKEY[1]), lay = inum(eq, "m_iLayoutTypeSurfS"), rc = OK;
    double dx = num(eq, "m_fSurfSDistance_x", 5), dy = num(eq, "m_fSurfSDistance_y", 5), h = num(eq, "m_fSurfSHeight", 3);
    double pan = num(eq, "m_fSurfSPan"), tilt = num(eq, "m_fSurfSTilt", 5);
    if (dx < 0.5 || dy < 0.5 || lay < 0 || lay > 3) {
        rc = RANGE_OUT;
        eq["m_fSurfSDistance_x"] = dx = std::max(dx, 0.5);
        eq["m_fSurfSDistance_y"] = dy = std::max(dy, 0.5);
        if (lay < 0 || lay > 3) eq["m_iLayoutTypeSurfS"] = lay = 0;
    }
    if (h <= 0 || h > r.H) eq["m_fSurfSHeight"] = h = std::min(std::max(h, 0.1), r.H);  // follows the room
    if (!findModel(d, mid)) lay = 0;
    std::vector<std::pair<Vec, double>> at;  // position, azimuth faced (0 = +x, 90 = +y)
    auto row = [&](double length, double step, auto put) {
        int n = std::max(1, (int)std::floor(length / step + 1e-6));
        for (int i = 0; i < n; i++) put((length - (n - 1) * step) / 2 + i * step);
    };
    if (lay == 1 || lay == 2)
        for (int side = 0; side < lay; side++)
            for (int s = -1; s <= 1; s += 2)
                at.push_back({ { r.W / 2 + s * std::min(dx, r.W) / 2, side ? r.L : 0, h }, side ? 270 - s * pan : 90 + s * pan });
    if (lay == 3) {
        row(r.W, dx, [&](double x) { at.push_back({ { x, 0, h }, 90 }); at.push_back({ { x, r.L, h }, 270 }); });
        row(r.L, dy, [&](double y) { at.push_back({ { 0, y, h }, 0 }); at.push_back({ { r.W, y, h }, 180 }); });
    }
    Spots spots;
    for (auto& a : at) {
        // The target: where the aim meets the listening plane, or the far wall if sooner.
        Vec p = a.first, dir{ std::cos(rad(a.second)), std::sin(rad(a.second)), 0 };
        double reach = tilt > 0.5 && h > r.E ? (h - r.E) / std::tan(rad(tilt)) : 1e9;
        if (std::fabs(dir.x) > 1e-9) reach = std::min(reach, ((dir.x > 0 ? r.W : 0) - p.x) / dir.x);
        if (std::fabs(dir.y) > 1e-9) reach = std::min(reach, ((dir.y > 0 ? r.L : 0) - p.y) / dir.y);
        double z = std::min(std::max(h - reach * std::tan(rad(tilt)), 0.0), r.H);
        spots.push_back({ p, { p.x + reach * dir.x, p.y + reach * dir.y, z } });
    }
    json* grp = layGroup(d, 1, mid, spots, rc);
    if (grp) {
        (*grp)["m_fSpDistance"] = dx; (*grp)["m_iSymmetryType"] = 1;  // mirrored about x = W / 2
        setV(*grp, "m_SymmetryPlane_mP0_f", { r.W / 2, 0, 0 });
        setV(*grp, "m_SymmetryPlane_mP1_f", { r.W / 2, r.L, 0 });
        setV(*grp, "m_SymmetryPlane_mP2_f", { r.W / 2, 0, r.H });
        setV(*grp, "m_iSymmetryPlane_mNVctr_f", { 1, 0, 0 });
    }
    return rc;
}

// 105: accepts a room of 3-50 m x 3-50 m x 2-20 m with the ear at 0-2.5 m (below the ceiling,
// the UI's limits); otherwise restores the last accepted size and returns -201. The surface
// speakers and subwoofers follow the room (C# queues only 111 after 105).
static int setRoom(json& d)
{
    json& room = d["room"];
    Room r = roomOf(d);
    auto in = [](double v, double lo, double hi) { return v >= lo - 1e-3 && v <= hi + 1e-3; };
    bool ok = in(r.W, 3, 50) && in(r.L, 3, 50) && in(r.H, 2, 20) && in(r.E, 0, 2.5) && r.E < r.H;
    if (ok) room["stub_lastRoom"] = { r.W, r.L, r.H, r.E };
    else if (sub(room, "stub_lastRoom").size() != 4) room["stub_lastRoom"] = { 10.0, 8.0, 3.5, 1.2 };
    const json& last = room["stub_lastRoom"];
    room["m_RoomSize_fW"] = last[0]; room["m_RoomSize_fL"] = last[1]; room["m_RoomSize_fH"] = last[2];
    room["dataArea_0"]["m_fListeningHeight"] = last[3];
    int rc = ok ? OK : RANGE_OUT;
    keep(rc, laySurface(d));
    keep(rc, laySubwoofer(d));
    return rc;
}

// 102: the application's target SPL (entry 0 does not count) goes to misc.m_fTargetSPL.
static int setApplication(json& d)
{
    json& misc = d["misc"];
    const json& model = sub(d, "model");
    int id = inum(misc, "IDApplication");
    const json* app = id == inum(sub(model, "modelApp_0"), "m_IDModel") ? nullptr
                      : findIn(model, "nApp", "modelApp_", "m_IDModel", id);
    if (!app) app = &sub(model, "modelApp_1");
    misc["IDApplication"] = inum(*app, "m_IDModel");
    misc["m_fTargetSPL"] = num(*app, "m_fTargetSPL", 85);
    return id == inum(*app, "m_IDModel") ? OK : RANGE_OUT;
}

static bool listed(const json& d, int g, int mid)
{
    const json& l = sub(sub(d, "misc"), "listSp_" + S(g));
    for (int i = 0, n = inum(l, "m_nSp"); i < n; i++)
        if (inum(sub(l, "listSp_ID_" + S(i)), "spID") == mid) return true;
    return false;
}

// 103: every group and speaker of a genre whose model changed gets the new model and a tap of it.
static int changeModels(json& d)
{
    json& eq = d["equipment"];
    int rc = OK, mid[3];
    for (int g = 0; g < 3; g++) {
        mid[g] = inum(eq, MODELKEY[g]);
        if (listed(d, g, mid[g]) || (g > 0 && mid[g] == 0)) continue;
        rc = RANGE_OUT;
        eq[MODELKEY[g]] = mid[g] = g ? 0 : inum(sub(sub(d, "misc"), "listSp_0"), "defaultSpID");
    }
    forItems(d, [&](int g, json& grp, json& it) {
        if (mid[g] <= 0) return;
        grp["mSpG_mIDSpModel"] = mid[g];
        if (inum(it, "m_IDModel") == mid[g]) return;
        it["m_IDTap"] = chooseTap(d, mid[g], inum(it, "m_IDModel"), inum(it, "m_IDTap"));
        it["m_IDModel"] = mid[g];
    });
    return rc;
}

// Every call: the room surfaces, the listening area and its speaker layers from the room size.
static void rebuildRoom(json& d)
{
    Room r = roomOf(d);
    double W = r.W, L = r.L, H = r.H, E = r.E;
    struct Face { int type; Vec p0, p1, p2, n; };
    auto face = [](int id, const Face& f) {
        json s;
        s["m_ID"] = id; s["m_Type"] = f.type;
        setV(s, "m_Pos_mP0_f", f.p0); setV(s, "m_Pos_mP1_f", f.p1); setV(s, "m_Pos_mP2_f", f.p2); setV(s, "m_Pos_mNVctr_f", f.n);
        return s;
    };
    // Floor, ceiling, front (y = 0), rear, left (x = 0), right; normals point into the room.
    const Face f[6] = { { 0, { 0, 0, 0 }, { W, 0, 0 }, { 0, L, 0 }, { 0, 0, 1 } },
                        { 1, { 0, 0, H }, { W, 0, H }, { 0, L, H }, { 0, 0, -1 } },
                        { 2, { 0, 0, 0 }, { W, 0, 0 }, { 0, 0, H }, { 0, 1, 0 } },
                        { 2, { 0, L, 0 }, { W, L, 0 }, { 0, L, H }, { 0, -1, 0 } },
                        { 2, { 0, 0, 0 }, { 0, L, 0 }, { 0, 0, H }, { 1, 0, 0 } },
                        { 2, { W, 0, 0 }, { W, L, 0 }, { W, 0, H }, { -1, 0, 0 } } };
    json room, area;
    room["m_RoomSize_fW"] = W; room["m_RoomSize_fL"] = L; room["m_RoomSize_fH"] = H;
    if (sub(sub(d, "room"), "stub_lastRoom").is_array()) room["stub_lastRoom"] = d["room"]["stub_lastRoom"];
    area["m_fListeningHeight"] = E;
    area["m_nSurf"] = 1;
    area["areaSurface_0"] = face(0, { 0, { 0, 0, E }, { W, 0, E }, { 0, L, E }, { 0, 0, 1 } });
    area["m_nSpLayer"] = 3;
    const json& eq = d["equipment"];
    for (int g = 0; g < 3; g++) {
        json lay;
        int n = inum(eq, GSIZE[g]);
        lay["m_ID"] = g; lay["m_Type"] = 1 << g; lay["m_nSpG"] = n;
        for (int i = 0; i < n; i++) lay["IDSpG_" + S(i)] = { { "spID", inum(sub(eq, GPREFIX[g] + S(i)), "mSpG_mID") } };
        area["spLay_" + S(g)] = lay;
    }
    room["nArea"] = 1; room["dataArea_0"] = area;
    room["nSurf"] = 6;
    for (int i = 0; i < 6; i++) room["roomSurface_" + S(i)] = face(i, f[i]);
    d["room"] = room;
}

// Every call: valid models and taps, aim angles, and per target the distance, travel time,
// level (m_fSPL) and the coverage radii (m_IDdB dB below the target level) at the display frequency.
static void refreshItems(json& d)
{
    Room r = roomOf(d);
    const json& freq = freqModel(d, "IDTargetFreqDisp");
    double c = 331.5 + 0.61 * num(sub(d, "misc"), "fTemp", 20);
    json& eq = d["equipment"];
    forItems(d, [&](int g, json&, json& it) {
        if (!findModel(d, inum(it, "m_IDModel"))) it["m_IDModel"] = inum(eq, MODELKEY[g]);
        const json* m = findModel(d, inum(it, "m_IDModel"));
        if (m && !findTap(*m, inum(it, "m_IDTap"))) it["m_IDTap"] = chooseTap(d, inum(it, "m_IDModel"), -1, -1);
        Source s = sourceOf(d, g, it, freq);
        setA(it, "Agl_glb_f", deg(std::atan2(s.aim.y, s.aim.x)), deg(std::asin(s.aim.z)));
        double across = std::hypot(s.aim.x, s.aim.y);  // u: level, at right angles to the aim
        Vec u = across > 0.01 ? Vec{ s.aim.y / across, -s.aim.x / across, 0 } : Vec{ 1, 0, 0 };
        for (int t = 0, n = inum(it, "spTarget_size"); t < n; t++) {
            json& tg = it["spTarget_" + S(t)];
            Vec p = vget(tg, "mTargetPt_f"), v = minus(p, s.pos);
            double dist = len(v), level = levelAt(s, p);
            tg["m_bInside"] = p.x >= 0 && p.x <= r.W && p.y >= 0 && p.y <= r.L && p.z >= 0 && p.z <= r.H ? 1 : 0;
            tg["m_fDistancefromSp"] = dist;
            tg["m_fTravelingTime"] = dist / c * 1000;  // ms
            tg["m_fSPL"] = level;
            for (int k = 0, nc = inum(tg, "m_nCoverArea"); k < nc; k++) {
                // The radius from the target along u where the level is m_IDdB below it.
                json& ca = tg["coverArea_" + S(k)];
                double drop = num(ca, "m_IDdB", 6), lo = 0, hi = 10 * std::max(dist, 0.1);
                for (int i = 0; i < 40; i++) {
                    double mid = (lo + hi) / 2;
                    if (level - levelAt(s, { p.x + mid * u.x, p.y + mid * u.y, p.z }) < drop) lo = mid;
                    else hi = mid;
                }
                ca["m_fRa"] = lo / std::max(dist > 0 ? std::fabs(v.z) / dist : 1, 0.25);  // along the aim, on the floor plane
                ca["m_fRb"] = lo;
            }
        }
    });
}

// Every call (C# strips them before it writes python_json.txt): misc.listAmp_0..2, the amplifiers
// for the ceiling, surface and subwoofer speakers with the count needed at the genre's tap, the
// power raised by m_fAmpMargin percent. Hi-Z taps: by total power against the amp's 100 V limit;
// Lo-Z taps: by channels, on amps whose output per channel covers the tap.
static void rebuildAmpLists(json& d)
{
    json& misc = d["misc"];
    const json& model = sub(d, "model");
    double margin = 1 + num(misc, "m_fAmpMargin", 20) / 100;
    int n[3] = {};
    const json* tap[3] = {};
    forItems(d, [&](int g, json&, json& it) {
        const json* m = findModel(d, inum(it, "m_IDModel"));
        if (num(it, "Pos_glb_fZ") <= 0 || !m) return;
        if (!n[g]++) tap[g] = findTap(*m, inum(it, "m_IDTap"));
    });
    for (int i = 0, k = inum(misc, "m_nListAmp"); i < k; i++) misc.erase("listAmp_" + S(i));
    misc["m_nListAmp"] = 3;
    for (int g = 0; g < 3; g++) {
        json l;
        int k = 0;
        l["m_nAmpModel"] = 0; l["m_nSpType"] = 1 << g;
        for (int a = 0, na = tap[g] ? inum(model, "nAmp") : 0; a < na; a++) {
            const json& amp = sub(model, "modelAmp_" + S(a));
            double prp = num(*tap[g], "m_fPRP") * margin;
            bool lo = isLoTap(*tap[g]);
            if (lo && num(amp, "m_fOutput") < prp) continue;
            int count = lo ? (n[g] + inum(amp, "m_nChannel", 1) - 1) / std::max(1, inum(amp, "m_nChannel", 1))
                           : (int)std::ceil(n[g] * prp / std::max(1.0, num(amp, "m_fLimitHi", 1)));
            l["listAmpModel_" + S(k++)] = { { "m_IDModel", inum(amp, "m_IDModel") }, { "m_nCount", count } };
        }
        l["m_nAmpModel"] = k;
        misc["listAmp_" + S(g)] = l;
    }
}

// A default project: room, settings from the catalogue's misc, no speakers yet.
static json defaults(const json& cat)
{
    json d;
    d["room"] = { { "m_RoomSize_fW", 10.0 }, { "m_RoomSize_fL", 8.0 }, { "m_RoomSize_fH", 3.5 },
                  { "dataArea_0", { { "m_fListeningHeight", 1.2 } } } };
    d["misc"] = sub(cat, "misc");
    json& eq = d["equipment"];
    eq[MODELKEY[0]] = inum(sub(sub(cat, "misc"), "listSp_0"), "defaultSpID");
    eq[MODELKEY[1]] = 0; eq[MODELKEY[2]] = 0;
    eq["m_fSurfSDistance_x"] = 5.0; eq["m_fSurfSDistance_y"] = 5.0; eq["m_fSurfSHeight"] = 3.0;
    eq["m_fSurfSPan"] = 0.0; eq["m_fSurfSTilt"] = 5.0; eq["m_iLayoutTypeSurfS"] = 0;
    eq["m_iLayoutTypeSW_H"] = 28; eq["m_iLayoutTypeSW_V"] = 2;
    for (int g = 0; g < 3; g++) eq[GSIZE[g]] = 0;
    return d;
}

// The catalogue is read-only: "model" and the speaker lists are taken afresh on every call, the
// picture paths made absolute (forward slashes) from the data folder.
static void takeCatalog(json& d, const json& cat, const std::string& data)
{
    json model = sub(cat, "model");
    for (auto& m : model)
        for (auto& e : m.items())
            if (e.value().is_object() && e.value().contains("m_NamePicture"))
                e.value()["m_NamePicture"] = data + e.value()["m_NamePicture"].get<std::string>();
    d["model"] = model;
    for (auto& e : sub(cat, "misc").items())
        if (e.key() == "m_nListSpeaker" || e.key().rfind("listSp_", 0) == 0) d["misc"][e.key()] = e.value();
}

extern "C" int EditFunc(int editId, const char* dllFolderPath, const char* dataFolderPath, int preFlag)
{
    (void)preFlag;
    std::string param = fixPath(dllFolderPath), data = fixPath(dataFolderPath);
    try {
        json cat, d;
        int rc = OK;
        if (!readJson(data + "catalog.json", cat)) return NO_LIST;
        if (editId == 51 || !readJson(param + "python_json.txt", d)) {
            if (editId != 51) rc = NG;
            d = defaults(cat);
            editId = 51;
        }
        takeCatalog(d, cat, data);
        switch (editId) {
        case 51: keep(rc, setRoom(d)); keep(rc, setApplication(d)); keep(rc, layCeiling(d)); break;
        case 102: rc = setApplication(d); break;
        case 103: rc = changeModels(d); break;
        case 104: case 106: case 121: break;  // levels, coverage and amp lists: redone below
        case 105: rc = setRoom(d); break;
        case 111: rc = layCeiling(d); break;
        case 112: rc = laySubwoofer(d); break;
        case 113: rc = laySurface(d); break;
        default: rc = ID_WRONG;
        }
        rebuildRoom(d);
        refreshItems(d);
        rebuildAmpLists(d);
        writeText(param + "dll_json.txt", d.dump(1));
        return rc;
    } catch (...) {
        return NG;
    }
}
