// Stand-in for the maker's native simulator.dll (built as libsimulator.so):
//   int SimuFunc(int simuId, const char* dllFolderPath, const char* dataFolderPath)
// 501: the SPL over the room at the listening height, from python_json.txt in the param folder
// (dllFolderPath), at the frequency misc.IDTargetFreqSim. Writes dll_sim_json.txt and the map
// as test_SPL2_0.bmp ... test_SPL2_7.bmp, the way Win32Platform.GetSPLImage puts them together.
// Written from the callers in CisscaLogic (the JSON that Room, Speaker, CL_Speaker and CL_System read).
#include "engine_common.h"
#include <cstdint>
#include <vector>

// The SPL bar's colours (CisscaSPLBar.GetColor), loudest first: one per dB down from the top.
static const uint32_t RAMP[21] = { 0xA80000, 0xD00000, 0xF40100, 0xFF1900, 0xFF3E00, 0xFF6500, 0xFF8900,
                                   0xFFAC00, 0xFFCB00, 0xFFE600, 0xFBFD00, 0xE6FF00, 0xCDFF00, 0xB0FF00,
                                   0x8FFF00, 0x6BFF00, 0x45FF00, 0x11FF5B, 0x01FFA4, 0x00F4CF, 0x00FAF4 };
static const uint32_t KEY = 0x0000D1;  // made transparent by GetSPLImage

// A 24-bit BMP of the w x h block at (x0, y0) of px (row stride `stride`).
static void writeBmp(const std::string& path, int w, int h, const std::vector<uint32_t>& px, int x0, int y0, int stride)
{
    int row = (w * 3 + 3) & ~3, size = 54 + row * h;
    std::vector<unsigned char> b(size, 0);
    auto put = [&](int at, uint32_t v) { for (int i = 0; i < 4; i++) b[at + i] = v >> (8 * i) & 255; };
    b[0] = 'B'; b[1] = 'M'; put(2, size); put(10, 54); put(14, 40); put(18, w); put(22, h);
    b[26] = 1; b[28] = 24; put(34, row * h);
    for (int y = 0; y < h; y++)
        for (int x = 0; x < w; x++) {
            uint32_t c = px[(y0 + y) * stride + x0 + x];
            unsigned char* p = &b[54 + (h - 1 - y) * row + x * 3];  // bottom-up rows, BGR
            p[0] = c & 255; p[1] = c >> 8 & 255; p[2] = c >> 16 & 255;
        }
    std::ofstream(path, std::ios::binary).write((const char*)b.data(), size);
}

extern "C" int SimuFunc(int simuId, const char* dllFolderPath, const char* dataFolderPath)
{
    (void)dataFolderPath;
    if (simuId != 501) return -101;
    std::string param = fixPath(dllFolderPath);
    try {
        json d;
        if (!readJson(param + "python_json.txt", d)) return -1;
        Room r = roomOf(d);
        const json& freq = freqModel(d, "IDTargetFreqSim");
        // Enabled speakers (group and item) that are placed (Z > 0), as the file has them.
        std::vector<Source> src;
        forItems(d, [&](int g, json& grp, json& it) {
            if (inum(grp, "mSpG_m_bEnable", 1) && inum(it, "m_bEnable", 1) && num(it, "Pos_glb_fZ") > 0)
                src.push_back(sourceOf(d, g, it, freq));
        });
        auto spl = [&](double x, double y) {  // energy sum; -1 when nothing plays
            double e = 0;
            for (auto& s : src) e += std::pow(10.0, levelAt(s, { x, y, r.E }) / 10);
            return e > 0 ? 10 * std::log10(e) : -1.0;
        };
        // The room floor, longer side 400 pixels, y = 0 (the front) at the top.
        double step = std::max(r.W, r.L) / 400;
        int qw = std::max(1, (int)std::lround(r.W / step / 2)), qh = std::max(1, (int)std::lround(r.L / step / 2));
        int w = 2 * qw, h = 2 * qh;
        std::vector<double> v(w * h);
        for (int y = 0; y < h; y++)
            for (int x = 0; x < w; x++) v[y * w + x] = spl((x + 0.5) * r.W / w, (y + 0.5) * r.L / h);
        double lo = *std::min_element(v.begin(), v.end()), hi = *std::max_element(v.begin(), v.end());
        // Colours 1 dB apart down from the top (the maximum rounded up); the table: six bands
        // of 3 dB from the top, band 0 the loudest, the last one open below.
        double top = std::ceil(hi), edge[5] = { top - 3, top - 6, top - 9, top - 12, top - 15 };
        int count[6] = {};
        std::vector<uint32_t> px(w * h, KEY);
        for (size_t i = 0; i < v.size() && !src.empty(); i++) {
            int b = 0;
            while (b < 5 && v[i] < edge[b]) b++;
            count[b]++;
            px[i] = RAMP[std::max(0, std::min(20, (int)(top - v[i])))];
        }
        // GetSPLImage puts files 6/7 top-left, 4/5 top-right, 0/1 bottom-left, 2/3 bottom-right,
        // the odd file over the even one. Both get the quarter: Mono's MakeTransparent turns the
        // key colour into opaque white, so an all-key overlay would blank the map there.
        const int quarter[4][3] = { { 0, 0, qh }, { 2, qw, qh }, { 4, qw, 0 }, { 6, 0, 0 } };
        for (auto& q : quarter)
            for (int f = q[0]; f <= q[0] + 1; f++) writeBmp(param + "test_SPL2_" + S(f) + ".bmp", qw, qh, px, q[1], q[2], w);
        double rp = spl(r.W / 2, r.L / 2);  // the reference point: the room centre
        json sd;
        sd["fDisplaySPL_Min"] = top - 20; sd["fDisplaySPL_Max"] = top;
        sd["fMarginSPL"] = src.empty() ? 0 : rp - num(sub(d, "misc"), "m_fTargetSPL", 85);  // over the target
        sd["fSPLMIN"] = lo; sd["fSPLMAX"] = hi; sd["fSPLRP"] = rp;
        sd["nScaleSPL"] = 6;
        for (int b = 0; b < 6; b++)
            sd["SPL_Scale_" + S(b)] = { { "SPL_Min", b < 5 ? edge[b] : -999.0 }, { "SPL_Max", b ? edge[b - 1] : 999.0 },
                                        { "SPL_prop", 100.0 * count[b] / v.size() } };
        writeText(param + "dll_sim_json.txt", json{ { "simData", sd } }.dump(1));
        return 0;
    } catch (...) {
        return -1;
    }
}
