/*
 * Recommends speaker and amplifier combinations for a room, and works out how many amplifier units
 * a chosen pairing needs, all from fixed in-memory tables. Ceiling and surface candidates come
 * from per-level preference lists, filtered by a level estimate at the listening distance and by
 * the current impedance mode. Subwoofers are then taken from a list tied to the best-ranked main
 * speaker. SearchManager expands the chosen lists into every one-per-list combination, and each
 * combination keeps only the amplifiers that all its speakers accept. Results are ordered by a
 * score built from list positions, and static helpers answer per-model questions about impedance
 * support, compatible amplifiers and unit counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace CisscaLogic
{
    /// <summary>
    /// Holds the selection settings (impedance mode, target level, heights, layout gain) as
    /// instance state that the extraction and recommendation methods read on every call, so set
    /// them before calling GetRecomendedSpeakers; the catalogue tables are static and shared by all
    /// instances.
    /// </summary>
    public class CLSelection
    {//“VXC4”,”VXC6”, ”VXC8”, NS-IC400, NS-IC600, NS-IC800 or S5
     //VXS5, VXS8, NS-AW392, NS-AW592, NS-AW992 or S15 or S55;
     //“MA2030A,” or “PA2030A”, ”MA2120”, “PA2120”, “XMV4140”, “XMV4280”, “XMV8140” or “XMV8280.”

        public class AmpCountResult
        {
            public string name = "";
            public int count = 0;
            public int restChannel = 0;
            public float restWatt = 0;//ローインピーダンスの場合はこれにマイナスの値が入る。

            /// <summary>
            /// The CalcAmplifierCount overloads fill restChannel in low-impedance mode and restWatt
            /// in high-impedance mode; the unused figure comes back as 0 from the two-argument
            /// overloads and -1 from the four-argument one.
            /// </summary>
            public AmpCountResult(string name, int count, int restChannel, float restWatt)
            {
                this.name = name;
                this.count = count;
                this.restChannel = restChannel;
                this.restWatt = restWatt;
            }
        }

        /// <summary>
        /// Capacity of one amplifier model: channel is the output count used to size low-impedance
        /// jobs, and limitHi is the wattage one unit carries when sizing high-impedance jobs.
        /// </summary>
        internal class AmplifierItem
        {
            public string name;
            public float output;
            public float limitHi;
            public int channel = 2;

            public AmplifierItem(string name, int channel, float output, float limitHi)
            {
                this.name = name;
                this.channel = channel;
                this.output = output;
                this.limitHi = limitHi;
            }

            public int CalcNeededCountForLo(int neededChannel, out int restChannel)
            {
                // Integer round-up division: 5 channels on a 2-channel unit gives (5 + 2 - 1) / 2
                // = 3 units, and 0 channels gives 0 units.
                int ret = (neededChannel + channel - 1) / channel;
                // Spare outputs on the last unit, here 3 * 2 - 5 = 1; this is never negative
                // because ret was rounded up.
                restChannel = ret * channel - neededChannel;

                return ret;
            }

            public int CalcNeededCountForHi(float neededWatt, out float restWatt)
            {
                // Example: 100 W with limitHi 48 gives Ceiling(2.08) = 3 units and restWatt 3 * 48
                // - 100 = 44; a wattage that divides evenly leaves 0 spare.
                int ret = (int)Math.Ceiling(neededWatt / limitHi);

                restWatt = limitHi * ret - neededWatt;

                return ret;
            }
        }

        /// <summary>
        /// Pairs a wattage threshold with the amplifier names offered up to it;
        /// ExtractAmplifiers(float) reads only names from it.
        /// </summary>
        public class OutputNamesInfo
        {
            public float output;
            public string[] names = new string[0];

            public OutputNamesInfo(float output, string[] names)
            {
                this.output = output;
                this.names = names;
            }
        }

        /// <summary>
        /// A model's sensitivity in dB, its channel count and its power ratings per mode. An empty
        /// wattsLo or wattsHi array marks that mode as unsupported, which IsImpedanceMatch and the
        /// Is...Enable helpers detect by array length.
        /// </summary>
        public class SpeakerItem
        {
            public string name;
            public float dB;
            /// <summary>
            /// Takes the second wattsLo entry; with fewer than two entries it is 0, so
            /// CalcHearingGain returns 0 in low-impedance mode.
            /// </summary>
            public float PgmWatt { get { return wattsLo.Length > 1 ? wattsLo[1] : 0; } }
            /// <summary>
            /// The last wattsHi entry; LastOrDefault yields 0 for an empty array.
            /// </summary>
            public float HiWatt { get { return wattsHi.LastOrDefault(); } }
            public int channel = 1;
            public float[] wattsLo = new float[0];
            public float[] wattsHi = new float[0];

            public SpeakerItem(string name, int channel, float dB, float[] wattsLo, float[] wattsHi)
            {
                this.name = name;
                this.channel = channel;
                this.dB = dB;
                this.wattsLo = wattsLo;
                this.wattsHi = wattsHi;
            }

            /// <summary>
            /// Estimates the level at the listener as sensitivity + 10*log10(power) + layoutGain -
            /// 20*log10(distance). Example: dB 87, 60 W, gain 0 and distance 2.3 give 87 + 17.78 -
            /// 7.23 = 97.55.
            /// </summary>
            public float CalcHearingGain(bool isHiImpedance, float layoutGain, float distance)
            {
                float ret = 0;
                float w = isHiImpedance ? HiWatt : PgmWatt;
                // Zero power means the mode is unsupported; the method then returns 0, which fails
                // any positive Target_dB in ExtractSpeakers.
                if (w > 0)
                {
                    double g = Math.Log10(w) * 10;
                    // Math.Log10(0) is negative infinity, so a distance of 0 makes the result
                    // positive infinity and the speaker passes. A negative distance yields NaN,
                    // which fails every >= comparison.
                    double d = Math.Log10(distance) * 20;
                    ret = (float)(dB + g + layoutGain - d);

                }
                return ret;
            }
        }

        /// <summary>
        /// One recommended combination: the speaker names in list order (ceiling, surface,
        /// subwoofer, each present only when its list was non-empty), every amplifier that all of
        /// them accept, and a score where lower sorts earlier.
        /// </summary>
        public class SpeakerAmpResult
        {
            public string[] speakerNames;
            public string[] amplifierNames;
            public int score;

            public SpeakerAmpResult(string[] spkNames, string[] ampNames, int score = 0)
            {
                speakerNames = spkNames;
                amplifierNames = ampNames;
                this.score = score;
            }
        }

        //-------------------------------------
        public const float LAYOUTGAIN_STANDARD = 0;
        public const float LAYOUTGAIN_RICH = 1.5f;

        /// <summary>
        /// Names in this set are skipped by ExtractSpeakers and ExtractSubwoofers before any level
        /// or impedance test.
        /// </summary>
        private HashSet<string> ExceptedSpeakers = new HashSet<string>();
        public bool IsHiImpedance{get;set;} = true;
        /// <summary>
        /// Inverse view of IsHiImpedance with no storage of its own, so setting either property
        /// changes the other.
        /// </summary>
        public bool IsLoImpedande
        {
            get { return !IsHiImpedance; }
            set { IsHiImpedance = !value; }
        }

        /// <summary>
        /// Must equal a key of both select tables (70 to 106 in steps of 3). Any other value makes
        /// ExtractSpeakers return nothing, and CalcSpeakerScore indexes those tables by it
        /// directly.
        /// </summary>
        public int Target_dB { get; set; } = 70;//優先されるスピーカーのチェックレベル
        /// <summary>
        /// GetRecomendedSpeakers measures the ceiling distance as RoomHeight - ListeningHeight,
        /// which is 2.3 with the defaults, and the surface distance as 0.5 less.
        /// </summary>
        public float RoomHeight { get; set; } = 3.5f;
        public float ListeningHeight { get; set; } = 1.2f;
        /// <summary>
        /// Added unchanged to every CalcHearingGain result, so a value of LAYOUTGAIN_RICH raises
        /// each candidate's estimate by 1.5 before it is compared with Target_dB.
        /// </summary>
        public float LayoutGain { get; set; }

        /// <summary>
        /// Each entry's arguments are name, channel, dB, wattsLo and wattsHi. Every name the select
        /// and subwoofer tables can return must be a key here, because ExtractSpeakers,
        /// IsImpedanceMatch and GetSpeakerNeedChannel index it directly, and the Dictionary indexer
        /// throws on a missing key.
        /// </summary>
        static Dictionary<string, SpeakerItem> SpeakerInfos = new Dictionary<string, SpeakerItem>
        {
            {"VXC4", new SpeakerItem("VXC4", 1, 87, new float[]{30, 60, 120}, new float[]{30})},
            {"VXC6", new SpeakerItem("VXC6", 1, 86, new float[] { 75, 150, 300 }, new float[] { 60 }) },
            {"VXC8", new SpeakerItem("VXC8", 1, 90, new float[]{90, 180, 360}, new float[] { 60 }) },
            {"VXC2F", new SpeakerItem("VXC2F", 1, 86, new float[]{15, 30, 60}, new float[] { 15 }) },
            {"VXC3F", new SpeakerItem("VXC3F", 1, 87, new float[]{20, 40, 80}, new float[] { 15 }) },
            {"VXS1ML/VXS3S", new SpeakerItem("VXS1ML/VXS3S", 1, 79, new float[]{5,10,20}, new float[] { 10 }) },
            {"VXC5F", new SpeakerItem("VXC5F", 1, 89, new float[]{40,80,160}, new float[] { 30 }) },
            {"NS-IC400", new SpeakerItem("NS-IC400", 1, 85, new float[]{15,30,90}, new float[] { 15 }) },
            {"NS-IC600", new SpeakerItem("NS-IC600", 1, 90, new float[]{20,40,110}, new float[] { 15 }) },
            {"NS-IC800", new SpeakerItem("NS-IC800", 1, 90, new float[]{25,50,140}, new float[] { 15 }) },
            {"S5", new SpeakerItem("S5", 1, 88, new float[]{15,30,60}, new float[] { 15 }) },
            {"VC4", new SpeakerItem("VC4", 1, 88, new float[]{15,30,60}, new float[] { 6 }) },
            {"VC6", new SpeakerItem("VC6", 1, 89, new float[]{25,50,100}, new float[] { 12 }) },
            {"VC8", new SpeakerItem("VC8", 1, 91, new float[]{25,50,100}, new float[] { 12 }) },
            {"VC4N", new SpeakerItem("VC4N", 1, 88, new float[]{15,30,60}, new float[] { 6 }) },
            {"VC6N", new SpeakerItem("VC6N", 1, 89, new float[]{25,50,100}, new float[] { 12 }) },
            {"VC8N", new SpeakerItem("VC8N", 1, 91, new float[]{25,50,100}, new float[] { 12 }) },
            {"VXS1ML", new SpeakerItem("VXS1ML", 1, 79, new float[]{5,10,20}, new float[]{}) },
            {"VXS3F", new SpeakerItem("VXS3F", 1, 86, new float[]{20,40,80}, new float[]{}) },
            {"VXS3FT", new SpeakerItem("VXS3FT", 1, 86, new float[]{}, new float[]{15}) },
            {"VXS5", new SpeakerItem("VXS5", 1, 89, new float[]{75,150,300}, new float[]{30}) },
            {"VXS8", new SpeakerItem("VXS8", 1, 91, new float[]{90,180,360}, new float[]{60}) },
            {"VS6", new SpeakerItem("VS6", 1, 90, new float[]{25,50,100}, new float[]{25}) },
            {"VS4", new SpeakerItem("VS4", 1, 88, new float[]{15,30,60}, new float[]{15}) },
            {"NS-AW392", new SpeakerItem("NS-AW392", 1, 85, new float[]{20,40,120}, new float[]{15}) },
            {"NS-AW592", new SpeakerItem("NS-AW592", 1, 87, new float[]{25,50,150}, new float[]{15}) },
            {"NS-AW992", new SpeakerItem("NS-AW992", 1, 89, new float[]{30,60,180}, new float[]{15}) },
            {"S15", new SpeakerItem("S15", 1, 88, new float[]{40,80,160}, new float[]{15}) },
            {"S55", new SpeakerItem("S55", 1, 90, new float[]{70,140,250}, new float[]{15}) },
            {"VXS3S", new SpeakerItem("VXS3S", 1, 79, new float[]{20,40,80}, new float[]{15})},
            {"VXS10S", new SpeakerItem("VXS10S", 2, 96, new float[]{200,400,800}, new float[]{})},
            {"VXS10ST", new SpeakerItem("VXS10ST", 2, 96, new float[]{}, new float[]{200})},
            {"VXC8S", new SpeakerItem("VXC8S", 1, 88, new float[]{100,200,400}, new float[]{60})},
        };

        /// <summary>
        /// Amplifiers each model accepts. An empty array matches no amplifier, so
        /// SearchSpeakersWithCommonAmplifier drops any combination that contains that model.
        /// </summary>
        static Dictionary<string, string[]> SpeakerAmplifierTable = new Dictionary<string, string[]>
        {
            {"VXC4", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120", "XMV4140", "XMV8140"}},
            {"VXC6", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXC8", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXC2F", new string[]{}},
            {"VXC3F", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120", "XMV4140", "XMV8140"}},
            {"VXC3FT", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120", "XMV4140", "XMV8140"}},
            {"VXC5F", new string[]{"MA2120", "PA2120", "XMV4140", "XMV8140"}},
            {"NS-IC400", new string[]{"MA2030A", "PA2030A"}},
            {"NS-IC600", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"NS-IC800", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"S5", new string[]{"MA2030A", "PA2030A"}},
            {"VC4", new string[]{}},
            {"VC6", new string[]{}},
            {"VC8", new string[]{}},
            {"VC4N", new string[]{}},
            {"VC6N", new string[]{}},
            {"VC8N", new string[]{}},
            {"VXS1ML", new string[]{"MA2030A", "PA2030A"}},
            {"VXS3F", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"VXS3FT", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"VXS5", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXS8", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VS6", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"VS4", new string[]{"MA2030A", "PA2030A"}},
            {"NS-AW392", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"NS-AW592", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"NS-AW992", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"S15", new string[]{"MA2120", "PA2120", "XMV4140", "XMV8140"}},
            {"S55", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXS3S", new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}},
            {"VXS10S", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXS10ST", new string[]{"MA2120", "PA2120", "XMV4140", "XMV4280", "XMV8140", "XMV8280"}},
            {"VXC8S", new string[]{}},
            {"VXS1ML/VXS3S", new string[]{}},
        };

        /// <summary>
        /// Each entry repeats its key in OutputNamesInfo.output. The int.MaxValue key is converted
        /// to float and serves as the catch-all upper bound.
        /// </summary>
        static Dictionary<float, OutputNamesInfo> OutputAmplifierTable = new Dictionary<float, OutputNamesInfo>
        {
            {48.0f,  new OutputNamesInfo(48.0f, new string[]{"MA2030A", "PA2030A"})},
            {96.0f,  new OutputNamesInfo(96.0f, new string[]{"MA2030A", "PA2030A", "MA2120", "PA2120"}) },
            {384.0f, new OutputNamesInfo(384.0f, new string[]{"MA2120", "PA2120", "XMV4140"}) },
            {800.0f, new OutputNamesInfo(800.0f, new string[]{"XMV4140", "XMV4280", "XMV8140"}) },
            {int.MaxValue, new OutputNamesInfo(int.MaxValue, new string[]{"XMV4280", "XMV8140", "XMV8280"})}
        };

        /// <summary>
        /// Constructor arguments are name, channel, output and limitHi. These keys are the
        /// amplifiers tested against every speaker combination.
        /// </summary>
        internal static Dictionary<string, AmplifierItem> AmplifierInfos = new Dictionary<string, AmplifierItem>
        {
            {"MA2030A", new AmplifierItem("MA2030A", 2, 30, 48)},
            {"PA2030A", new AmplifierItem("PA2030A", 2, 30, 48)},
            {"MA2120", new AmplifierItem("MA2120", 2, 120, 192)},
            {"PA2120", new AmplifierItem("PA2120", 2, 120, 192)},
            {"XMV4140", new AmplifierItem("XMV4140", 4, 140, 400)},
            {"XMV4280", new AmplifierItem("XMV4280", 4, 280, 800)},
            {"XMV8140", new AmplifierItem("XMV8140", 8, 140, 800)},
            {"XMV8280", new AmplifierItem("XMV8280", 8, 280, 1600)}
        };

        /// <summary>
        /// Keyed by target level; each list is the preference order for that level. A speaker's
        /// index becomes its contribution in CalcSpeakerScore, so earlier entries rank better, and
        /// the highest levels keep the fewest models.
        /// </summary>
        static Dictionary<int, string[]> CeilingSpeakerSelectTable = new Dictionary<int, string[]>
        {
            {70, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC400", "NS-IC600", "NS-IC800", "S5" } },
            {73, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC400", "NS-IC600", "NS-IC800", "S5" } },
            {76, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC400", "NS-IC600", "NS-IC800", "S5" } },
            {79, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC600", "NS-IC800", "NS-IC400", "S5" } },
            {82, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC600", "NS-IC800", "NS-IC400", "S5" } },
            {85, new string[]{ "VXC4", "VXC3F", "VXC5F", "VXC6", "VXC8", "NS-IC600", "NS-IC800", "NS-IC400", "S5" } },
            {88, new string[]{ "VXC8", "VXC5F", "VXC6", "VXC4", "VXC3F", "NS-IC600", "NS-IC800", "NS-IC400", "S5" } },
            {91, new string[]{ "VXC8", "VXC5F", "VXC6", "VXC4", "VXC3F", "NS-IC800", "NS-IC600", "NS-IC400", "S5" } },
            {94, new string[]{ "VXC8", "VXC5F", "VXC6", "VXC4", "VXC3F", "NS-IC800", "NS-IC600", "NS-IC400", "S5" } },
            {97, new string[]{ "VXC8", "VXC5F", "VXC6", "NS-IC800", "NS-IC600" } },
            {100, new string[]{ "VXC8", "VXC5F", "VXC6", "NS-IC800", "NS-IC600" } },
            {103, new string[]{ "VXC8" } },
            {106, new string[]{ "VXC8" } }
        };

        /// <summary>
        /// Same layout and scoring rule as the ceiling table, for surface-mounted models; the
        /// distance used with it is 0.5 shorter.
        /// </summary>
        static Dictionary<int, string[]> SurfaceSpeakerSelectTable = new Dictionary<int, string[]>
        {
            {70, new string[]{ "VXS1ML", "VXS3F", "VXS3FT", "VXS5", "VXS8", "VS4", "VS6", "NS-AW392","NS-AW592","NS-AW992","S15","S55" } },
            {73, new string[]{ "VXS1ML", "VXS3F", "VXS3FT", "VXS5", "VXS8", "VS4", "VS6", "NS-AW392","NS-AW592","NS-AW992","S15","S55" } },
            {76, new string[]{ "VXS3F", "VXS3FT", "VXS1ML", "VXS5", "VXS8", "VS4", "VS6", "NS-AW392","NS-AW592","NS-AW992","S15","S55" } },
            {79, new string[]{ "VXS3F", "VXS3FT", "VXS1ML", "VXS5", "VXS8", "VS4", "VS6", "NS-AW392","NS-AW592","NS-AW992","S15","S55" } },
            {82, new string[]{ "VXS3F", "VXS3FT", "VXS1ML", "VXS5", "VXS8", "VS4", "VS6", "NS-AW392","NS-AW592","NS-AW992","S15","S55" } },
            {85, new string[]{ "VXS5", "VXS8", "VXS3F", "VXS3FT", "VS6", "VS4", "NS-AW592","NS-AW992","NS-AW392","S15","S55"} },
            {88, new string[]{ "VXS5", "VXS8", "VXS3F", "VXS3FT", "VS6", "VS4", "NS-AW592","NS-AW992","NS-AW392","S15","S55"} },
            {91, new string[]{ "VXS8", "VXS5", "VXS3F", "VS6", "VS4", "NS-AW992","NS-AW592","NS-AW392","S55","S15" } },
            {94, new string[]{ "VXS8", "VXS5", "VXS3F", "VS6", "VS4", "NS-AW992","NS-AW592","NS-AW392","S55","S15" } },
            {97, new string[]{ "VXS8", "VXS5", "VS6", "NS-AW992","NS-AW592","S55","S15" } },
            {100, new string[]{ "VXS8", "VXS5", "VS6", "NS-AW992","NS-AW592","S55","S15" } },
            {103, new string[]{ "VXS8", "VXS5", "NS-AW992","NS-AW592","S55" } },
            {106, new string[]{ "VXS8", "VXS5", "NS-AW992","NS-AW592","S55" } }
        };

        /// <summary>
        /// Keyed by main-speaker name, with subwoofers listed in preference order. It is filled per
        /// instance by the constructor, and CalcSpeakerScore uses positions in these lists.
        /// </summary>
        private Dictionary<string, string[]> SubwooferSelectTable = new Dictionary<string, string[]>();

        //-----------------------
        public CLSelection()
        {
            // Chained assignment stores one array instance under several keys, so those keys share
            // the same list object.
            SubwooferSelectTable["VXS1ML"] = SubwooferSelectTable["VXS3F"] = new string[] { "VXS3S", "VXS10S", "VXS10ST" };
            SubwooferSelectTable["VXS3FT"] = SubwooferSelectTable["VXC3FT"] = new string[] { "VXS3S", "VXS10ST", "VXS10S" };
            SubwooferSelectTable["VXS5"] = SubwooferSelectTable["VXS8"] = SubwooferSelectTable["VXC4"] = SubwooferSelectTable["VXC6"] = SubwooferSelectTable["VXC8"] = SubwooferSelectTable["VXC3F"] = SubwooferSelectTable["VXC5F"] = SubwooferSelectTable["VS6"] = SubwooferSelectTable["VS4"] = SubwooferSelectTable["NS-IC400"] = SubwooferSelectTable["NS-IC600"] = SubwooferSelectTable["NS-IC800"] = SubwooferSelectTable["NS-AW392"] = SubwooferSelectTable["NS-AW592"] = SubwooferSelectTable["NS-AW992"] = SubwooferSelectTable["S5"] = SubwooferSelectTable["S15"] = SubwooferSelectTable["S55"] = new string[] { "VXS10S", "VXS10ST", "VXS3S" };
        }
        /// <summary>
        /// Walks the list for Target_dB in table order and keeps names that are not excluded and
        /// whose CalcHearingGain at this distance, under the current mode and LayoutGain, reaches
        /// Target_dB. An empty array comes back when Target_dB is not a key.
        /// </summary>
        private string[] ExtractSpeakers(Dictionary<int, string[]> speakerTable, float distance)
        {
            string[] spks = new string[0];
            if (speakerTable.ContainsKey(Target_dB))
            {
                List<string> lworks = new List<string>();
                foreach (string s in speakerTable[Target_dB])
                {
                    if (!ExceptedSpeakers.Contains(s))
                    {
                        if (SpeakerInfos[s].CalcHearingGain(IsHiImpedance, LayoutGain, distance) >= Target_dB)
                        {
                            lworks.Add(s);
                        }
                    }
                }
                spks = lworks.ToArray();
            }

            return spks;
        }

        public string[] ExtractCeilingSpeakers(float distance)
        {
            if (distance < 0)
            {
                // Clamping to 0 makes Log10 give negative infinity, so every non-excluded speaker
                // with a rating in the current mode passes the level test.
                distance = 0;
            }

            return ExtractSpeakers(CeilingSpeakerSelectTable, distance);
        }
        public string[] ExtractSurfaceSpeakers(float distance)
        {
            return ExtractSpeakers(SurfaceSpeakerSelectTable, distance);
        }

        //--------------------------------------
        public string[] ExtractSubwoofers(string speakerName)
        {
            // Returns the subwoofers listed for speakerName in preference order, minus excluded
            // names and models without ratings for the current impedance mode. A name with no
            // entry gives an empty array.
            string[] spks = new string[0];

            if (SubwooferSelectTable.ContainsKey(speakerName))
            {
                List<string> lworks = new List<string>();
                foreach (string s in SubwooferSelectTable[speakerName])
                {
                    if (!ExceptedSpeakers.Contains(s))
                    {
                        if (IsImpedanceMatch(s))
                        {
                            lworks.Add(s);
                        }
                    }
                }
                spks = lworks.ToArray();
            }
            return spks;
        }

        private bool IsImpedanceMatch(string speakerName)
        {
            var spk = SpeakerInfos[speakerName];
            // A model supports a mode only if it has at least one rating for it; low-impedance
            // mode checks wattsLo and high-impedance mode checks wattsHi.
            return IsLoImpedande ? spk.wattsLo.Length > 0 : spk.wattsHi.Length > 0;
        }

        /// <summary>
        /// speakerType is a bit set tested against SpeakerGenre flags; each requested genre adds
        /// one candidate list, and a genre that yields no candidates adds nothing to the
        /// combinations.
        /// </summary>
        public SpeakerAmpResult[] GetRecomendedSpeakers(int speakerType)
        {
            string[] ceilings = new string[0];
            string[] surfaces = new string[0];
            string[] subwoofers = new string[0];

            if ((speakerType & SpeakerGenre.CeilingType) != 0)
            {//ceiling
                ceilings = ExtractCeilingSpeakers(RoomHeight - ListeningHeight);
                if ((speakerType & SpeakerGenre.SubwooferType) != 0 && ceilings.Length > 0)
                {
                    // Subwoofers are tied to the top-ranked ceiling candidate only, not to every
                    // ceiling candidate.
                    subwoofers = ExtractSubwoofers(ceilings[0]);
                }
            }

            if ((speakerType & SpeakerGenre.SurfaceType) != 0)
            {//surface
                surfaces = ExtractSurfaceSpeakers(RoomHeight - ListeningHeight - 0.5f);
                // The surface list supplies subwoofers only when the ceiling step produced none,
                // either because ceiling was not requested or because its top candidate had no
                // matching subwoofers.
                if (subwoofers.Length == 0 && (speakerType & SpeakerGenre.SubwooferType) != 0 && surfaces.Length > 0)
                {
                    subwoofers = ExtractSubwoofers(surfaces[0]);
                }
            }

            return SearchSpeakersWithCommonAmplifier(ceilings, surfaces, subwoofers);
        }

        /// <summary>
        /// Builds every one-from-each-list combination, keeps those sharing at least one amplifier,
        /// scores them and sorts. If all three lists are empty, GetCombination returns nothing and
        /// so does this method.
        /// </summary>
        private SpeakerAmpResult[] SearchSpeakersWithCommonAmplifier(string[] clSpks, string[] sfSpks, string[] swSpks)
        {
            List<SpeakerAmpResult> listRet = new List<SpeakerAmpResult>();

            SearchManager manager = new SearchManager();
            manager.Append(clSpks);
            manager.Append(sfSpks);
            manager.Append(swSpks);

            var spkCombination = manager.GetCombination();
            foreach (var spks in spkCombination)
            {
                List<string> ampNameWorks = new List<string>();
                foreach (string ampName in AmplifierInfos.Keys)
                {
                    int count = 0;
                    foreach (string spk in spks)
                    {
                        // An amplifier qualifies for a combination only when every speaker in it
                        // lists the amplifier. For example, two speakers each listing both the
                        // amplifier and another name still both count, giving count 2 =
                        // spks.Length.
                        if (SpeakerAmplifierTable[spk].ToList().Contains(ampName))
                        {//このスピーカーはアンプに対応している
                            count++;
                        }
                    }
                    if (count == spks.Length)
                    {
                        ampNameWorks.Add(ampName);
                    }
                }
                // A combination with no shared amplifier is discarded rather than returned with an
                // empty amplifier list.
                if (ampNameWorks.Count > 0)
                {
                    int score = CalcSpeakerScore(spks);
                    SpeakerAmpResult result = new SpeakerAmpResult(spks, ampNameWorks.ToArray(), score);
                    listRet.Add(result);
                }
            }
            // Ascending score puts the most preferred combination first. List.Sort is not stable,
            // so combinations with equal scores may not keep their enumeration order.
            listRet.Sort((x, y) => x.score - y.score);

            return listRet.ToArray();
        }

        /// <summary>
        /// Sums each speaker's position in the ceiling and surface lists for Target_dB, plus its
        /// position in the subwoofer list of the main speaker seen so far. Example: a ceiling
        /// speaker at index 2 and a subwoofer at index 1 in that speaker's list give 2 + 1 = 3.
        /// </summary>
        private int CalcSpeakerScore(string[] spks)
        {
            int ret = 0;
            //2つのスピーカーが同時に使えて同じインピーダンス値の場合、左にあるスピーカーを選択します
            string cspk = null;
            foreach (string s in spks)
            {
                int idx;
                //preferable speaker
                string[] works = CeilingSpeakerSelectTable[Target_dB];
                // A name absent from a list gives -1 and adds nothing; a name present in both
                // lists adds both indexes.
                idx = Array.IndexOf(works, s);
                if (idx >= 0)
                {
                    ret += idx;
                    // Because combinations list ceiling names before surface names, the main
                    // speaker used for subwoofer lookup is the ceiling one whenever the
                    // combination has one.
                    cspk = works[idx];
                }

                //preferable speaker
                works = SurfaceSpeakerSelectTable[Target_dB];
                idx = Array.IndexOf(works, s);
                if (idx >= 0)
                {
                    ret += idx;
                    // A surface speaker becomes the main speaker only if no ceiling speaker set it
                    // earlier.
                    if (cspk == null)
                    {
                        cspk = works[idx];
                    }
                }

                if (cspk != null)
                {
                    // For a main speaker itself this lookup finds nothing; only subwoofers that
                    // follow it in the combination add an index here.
                    idx = Array.IndexOf(SubwooferSelectTable[cspk], s);
                    if (idx >= 0)
                    {
                        ret += idx;
                    }
                }
            }
            return ret;
        }


        //------------------------
        static public bool IsHiImpedanceEnable(string speakerName)
        {
            // True when the model has at least one high-impedance rating; unknown names give false
            // instead of throwing.
            bool ret = false;
            if (SpeakerInfos.ContainsKey(speakerName))
            {
                ret = SpeakerInfos[speakerName].wattsHi.Length > 0;
            }
            return ret;
        }

        static public bool IsLoImpedanceEnable(string speakerName)
        {
            // True when the model has at least one low-impedance rating; unknown names give false.
            bool ret = false;
            if (SpeakerInfos.ContainsKey(speakerName))
            {
                ret = SpeakerInfos[speakerName].wattsLo.Length > 0;
            }
            return ret;
        }

        static public string[] ExtractAmplifiers(string speakerName, bool IsHiImpedance = true)
        {
            // Copies the model's accepted amplifiers in table order, keeping only names that
            // AmplifierInfos knows. An unknown model, or one with an empty list, gives an empty
            // array.
            List<string> ret = new List<string>();

            if (SpeakerInfos.ContainsKey(speakerName))
            {
                foreach (string ampName in SpeakerAmplifierTable[speakerName])
                {
                    if (AmplifierInfos.ContainsKey(ampName))
                    {
                        ret.Add(ampName);
                    }
                }

            }

            return ret.ToArray();
        }
        /// <summary>
        /// Takes the first entry whose key is at least watt and stops there, so the table entries
        /// are listed in ascending key order. Example: 100 W skips 48 and 96 and returns the list
        /// under 384. Anything above 800 falls to the int.MaxValue entry.
        /// </summary>
        static public List<string> ExtractAmplifiers(float watt)
        {
            List<string> ret = new List<string>();

            foreach (var info in OutputAmplifierTable)
            {
                if (info.Key >= watt)
                {
                    foreach (var name in info.Value.names)
                    {
                        ret.Add(name);
                    }
                    break;
                }
            }

            // If no key reaches watt the loop ends without a match and the list is empty; NaN also
            // gives an empty list because every comparison with it is false.
            return ret;
        }

        static public int GetSpeakerNeedChannel(string spkName, int speakerCount)
        {
            // For example, 3 speakers of a 2-channel model need 6 channels; this is the value the
            // int overload of CalcAmplifierCount expects.
            return SpeakerInfos[spkName].channel * speakerCount;
        }

        static public AmpCountResult CalcAmplifierCount(string ampName, int channel)
        {
            var amp = AmplifierInfos[ampName];

            int count = 0;
            int restChannel = -1;

            // Low-impedance sizing by channels only; restWatt is returned as 0 because wattage is
            // not considered.
            count = amp.CalcNeededCountForLo(channel, out restChannel);

            return new AmpCountResult(ampName, count, restChannel, 0);
        }

        static public AmpCountResult CalcAmplifierCount(string ampName, float watt)
        {
            var amp = AmplifierInfos[ampName];

            int count = 0;
            float restWatt = -1;
            // High-impedance sizing by wattage only against limitHi; restChannel is returned as 0.
            count = amp.CalcNeededCountForHi(watt, out restWatt);

            return new AmpCountResult(ampName, count, 0, restWatt);
        }

        static public AmpCountResult CalcAmplifierCount(string ampName, string spkName, int speakerCount, bool isHiImpedance)
        {
            var amp = AmplifierInfos[ampName];
            var spk = SpeakerInfos[spkName];

            int count = 0;
            int restChannel = -1;
            float restWatt = -1.0f; ;

            if (isHiImpedance)
            {
                // Total load is the model's HiWatt times speakerCount. For example, 4 speakers at
                // 15 W on a 48 W unit need 60 W, which gives 2 units and 36 W spare.
                count = amp.CalcNeededCountForHi(spk.HiWatt * speakerCount, out restWatt);
            }
            else
            {
                // Low-impedance load is counted in channels, so a 2-channel model doubles the
                // outputs needed per speaker.
                count = amp.CalcNeededCountForLo(spk.channel * speakerCount, out restChannel);
            }

            return new AmpCountResult(ampName, count, restChannel, restWatt);
        }

        /// <summary>
        /// Builds a tree in which each Append adds one level, so each bottom node's path to the
        /// root is one combination with one name from every non-empty list, in Append order.
        /// </summary>
        internal class SearchManager
        {
            public List<SearchNode> rootNodes = new List<SearchNode>();
            public List<SearchNode> bottomNodes;
            public SearchManager()
            {
                // Both fields start as the same list, so the first non-empty Append fills
                // rootNodes through bottomNodes.
                bottomNodes = rootNodes;
            }
            public void Append(string[] items)
            {
                // Empty arrays are skipped, so a missing genre does not wipe out the product. For
                // example, [A,B], then [], then [X] gives AX and BX.
                if (items.Length > 0)
                {
                    if (bottomNodes.Count == 0)
                    {
                        foreach (string s in items)
                        {
                            var node = new SearchNode(null, s);
                            bottomNodes.Add(node);
                        }
                    }
                    else
                    {
                        // Every current leaf gets one child per item, giving leaves times items
                        // new leaves: 2 leaves and 3 items give 6 combinations.
                        List<SearchNode> nextNodes = new List<SearchNode>();
                        foreach (var b in bottomNodes)
                        {
                            foreach (string s in items)
                            {
                                var node = new SearchNode(b, s);
                                b.subNodes.Add(node);
                                nextNodes.Add(node);
                            }
                        }
                        if (nextNodes.Count > 0)
                        {
                            bottomNodes = nextNodes;
                        }
                    }
                }
            }

            /// <summary>
            /// One array per leaf; if nothing non-empty was ever appended, the result is an empty
            /// list.
            /// </summary>
            public List<string[]> GetCombination()
            {
                List<string[]> ret = new List<string[]>();
                foreach (var node in bottomNodes)
                {
                    ret.Add(node.GetNameArray());
                }

                return ret;
            }
        }

        /// <summary>
        /// A tree node holding one name and a link to its parent; subNodes records children, while
        /// combinations are read upward through parent.
        /// </summary>
        internal class SearchNode
        {
            public SearchNode parent;
            public string name;
            public List<SearchNode> subNodes = new List<SearchNode>();

            public SearchNode(SearchNode parent, string name)
            {
                this.parent = parent;
                this.name = name;
            }

            public string[] GetNameArray()
            {
                List<string> work = new List<string>();
                for (SearchNode node = this; node != null; node = node.parent)
                {
                    // Inserting at the front while walking up from the leaf yields root-first
                    // order, which matches the order of the Append calls.
                    work.Insert(0, node.name);
                }

                return work.ToArray();
            }
        }
    }
}
