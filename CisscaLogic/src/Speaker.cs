/*
 * Gathers the speaker side of a project: the speaker list and model catalog read from the "misc"
 * and "model" JSON objects, the three genres (ceiling, surface, subwoofer), and the impedance and
 * target-frequency settings kept in Common. Read rebuilds the arrays and lookup dictionaries from
 * the JSON counts, then hands the list and model dictionary to each genre, which selects its own
 * models from them. Impedance, type and density setters raise Common.RecomPropertyChanged. The
 * target-frequency setters instead write JSON and queue an update request.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using static CisscaLogic.SpeakerGenre;

namespace CisscaLogic
{
    public class Speaker
    {
        public const int CeilingType = SpeakerGenre.CeilingType;
        public const int SurfaceType = SpeakerGenre.SurfaceType;
        public const int SubwooferType = SpeakerGenre.SubwooferType;

        Common common;

        /// <summary>
        /// Indexed by IndexOfImpedance: 0 for Hi-Z, 1 for Lo-Z.
        /// </summary>
        public readonly string[] ImpedanceTexts = { "Hi-Z", "Lo-Z" };

        // for Simple Mode 
        public readonly string[] SimpleDensityTexts = { "Rich", "Standard" };
        /// <summary>
        /// Same order as SimpleDensityTexts, so index 0 pairs Rich with LAYOUTGAIN_RICH and index 1
        /// pairs Standard with LAYOUTGAIN_STANDARD. SimpleDensity returns that index.
        /// </summary>
        public readonly float[] SimpleDensityGains = { CLSelection.LAYOUTGAIN_RICH, CLSelection.LAYOUTGAIN_STANDARD };

        public CeilingSpeakerGenre CeilingSpeaker { get; }
        public SurfaceSpeakerGenre SurfaceSpeaker { get; }
        public SubwooferGenre Subwoofer { get; }

        public SpeakerListItem[] List { get; internal set; }
        public SpeakerModel[] Models { get; internal set; }

        FrequencyModel[] frequencyModels;
        public FrequencyModel[] FrequencyModels { get { return frequencyModels; } internal set { frequencyModels = value; } }

        /// <summary>
        /// Filled by Read. When two models share an ID or a name, the later one in the JSON
        /// replaces the earlier entry.
        /// </summary>
        public Dictionary<int, SpeakerModel> ModelsDic { get; internal set; } = new Dictionary<int, SpeakerModel>();
        public Dictionary<string, SpeakerModel> ModelsNameDic { get; internal set; } = new Dictionary<string, SpeakerModel>();

        /// <summary>
        /// Maps a frequency model ID to its position in FrequencyModels; IndexOfFrequency uses it.
        /// </summary>
        Dictionary<int, int> freqModelIndexDic = new Dictionary<int, int>();

        int speakerType = CeilingType;
        public int SpeakerType
        {
            get
            {
                return speakerType;
            }
            set
            {
                speakerType = value;
                common.RecomPropertyChanged = true;
            }
        }

        /// <summary>
        /// Project-wide impedance stored in Common. The per-genre values below are separate fields,
        /// and SpeakerGenre reads those, not this one.
        /// </summary>
        public ImpedanceType Impedance
        {
            get
            {
                return common.Impedance;
            }
            set
            {
                common.Impedance = value;
                common.RecomPropertyChanged = true;
            }
        }

        public ImpedanceType CeilingImpedance
        {
            get
            {
                return common.CeilingImpedance;
            }
            set
            {
                common.CeilingImpedance = value;
                common.RecomPropertyChanged = true;
            }
        }

        public ImpedanceType SurfaceImpedance
        {
            get
            {
                return common.SurfaceImpedance;
            }
            set
            {
                common.SurfaceImpedance = value;
                common.RecomPropertyChanged = true;
            }
        }

        public ImpedanceType WooferImpedance
        {
            get
            {
                return common.WooferImpedance;
            }
            set
            {
                common.WooferImpedance = value;
                common.RecomPropertyChanged = true;
            }
        }

        public bool IsLoImpedance { get { return common.IsLoImpedance; } }
        public bool IsHiImpedance { get { return common.IsHiImpedance; } }

        public int IndexOfImpedance
        {
            get
            {
                // Follows only the project-wide Impedance. Hi gives 0, which selects "Hi-Z" in
                // ImpedanceTexts; any other value gives 1.
                return (IsHiImpedance) ? 0 : 1;
            }
        }

        // for simple mode
        public int SimpleDensity
        {
            get
            {
                // Any DensityId below DENSITY_ETE_100 counts as choice 0 (Rich); DENSITY_ETE_100
                // or above counts as choice 1.
                return (CeilingSpeaker.DensityId < CeilingSpeakerGroup.DENSITY_ETE_100) ? 0 : 1;
            }
            set
            {
                // Choice 0 stores DENSITY_MAX_OVERLAP and any other value stores DENSITY_ETE_100,
                // so an out-of-range value such as 5 behaves like 1.
                CeilingSpeaker.DensityId = (value == 0) ? CeilingSpeakerGroup.DENSITY_MAX_OVERLAP : CeilingSpeakerGroup.DENSITY_ETE_100;
                common.RecomPropertyChanged = true;
            }
        }


        public int TargetFrequencyIdForDisplay
        {
            get
            {
                return (int)common.Json["misc"]["IDTargetFreqDisp"];
            }
            set
            {
                common.Json["misc"]["IDTargetFreqDisp"] = value; // update to projects.cldata  
                common.QueueRequest(Common.ID_EDIT_CHANGE_TARGETFREQ);  // 特定周波数評価への変更を通知
            }
        }

        public int TargetFrequencyIdForSimulation
        {
            get
            {
                return (int)common.Json["misc"]["IDTargetFreqSim"];
            }
            set
            {
                common.Json["misc"]["IDTargetFreqSim"] = value; // update to projects.cldata  
                // The display and simulation targets queue the same request ID, so changing both
                // before it is handled leaves a single queued entry.
                common.QueueRequest(Common.ID_EDIT_CHANGE_TARGETFREQ);  // 特定周波数評価への変更を通知
            }
        }

        internal Speaker(Common common)
        {
            this.common = common;

            CeilingSpeaker = new CeilingSpeakerGenre(common);
            SurfaceSpeaker = new SurfaceSpeakerGenre(common);
            Subwoofer = new SubwooferGenre(common);
        }

        internal void Read(bool keepOrg = false)
        {
            JToken jsonMisc = common.Json["misc"];
            JToken jsonModel = common.Json["model"];

            // Array sizes come from the JSON counters. Element i is read from the key "listSp_" +
            // i, "modelSp_" + i or "modelFreq_" + i.
            List = new SpeakerListItem[(int)jsonMisc["m_nListSpeaker"]];
            for (int i = 0; i < List.Length; i++)
            {
                List[i] = new SpeakerListItem(jsonMisc["listSp_" + i]); // common item
            }

            Models = new SpeakerModel[(int)jsonModel["nSp"]];
            // The dictionaries are cleared before refilling, so a repeated Read does not keep
            // models from an earlier project JSON.
            ModelsDic.Clear();
            ModelsNameDic.Clear();
            for (int i = 0; i < Models.Length; i++)
            {
                SpeakerModel m = new SpeakerModel(jsonModel["modelSp_" + i], common);
                Models[i] = m;
                ModelsDic[m.ModelId] = m;           // For speed up of query by a model id
                ModelsNameDic[m.ModelName] = m;     // For speed up of query by a model name
            }

            FrequencyModels = new FrequencyModel[(int)jsonModel["nFreq"]];
            freqModelIndexDic.Clear();
            for (int i = 0; i < FrequencyModels.Length; i++)
            {
                FrequencyModels[i] = new FrequencyModel(jsonModel["modelFreq_" + i]);
                freqModelIndexDic[FrequencyModels[i].ModelId] = i;  // For speed up of query by a frequency ID
            }

            // The genres are read last because they look models up in ModelsDic, which must
            // already be complete. keepOrg is passed through unchanged.
            CeilingSpeaker.Read(List, ModelsDic, keepOrg);
            SurfaceSpeaker.Read(List, ModelsDic, keepOrg);
            Subwoofer.Read(List, ModelsDic, keepOrg);
        }

        /// <summary>
        /// Returns the position in FrequencyModels, or -1 when the ID was not present in the last
        /// Read.
        /// </summary>
        public int IndexOfFrequency(int freqId)
        {
            int index = -1;                 // return -1 as default for NG or None
            if (freqModelIndexDic.ContainsKey(freqId))
            {
                index = freqModelIndexDic[freqId];
            }

            return index;
        }

        // for Control display propertis item (Speaker List etc)
        public void ForEachItem(ItemProc proc)
        {
            // Visits ceiling items first, then surface items, then subwoofer items.
            CeilingSpeaker.ForEachItem(proc);
            SurfaceSpeaker.ForEachItem(proc);
            Subwoofer.ForEachItem(proc);
        }

        // for debugging (for GUI debugger) : with Disabled(disp="off") speaker items
        public void ForEachItemAll(ItemProc proc)
        {
            CeilingSpeaker.ForEachItemAll(proc);
            SurfaceSpeaker.ForEachItemAll(proc);
            Subwoofer.ForEachItemAll(proc);
        }

        // to convert array of speaker's name to array of id
        public int[] SpeakerNamesToSpeakerIds(string[] spks)
        {
            List<int> ids = new List<int>();

            // The output keeps the input's order and length. A name not in ModelsNameDic yields 0,
            // so {known, unknown} becomes {its ModelId, 0}.
            foreach (string spk in spks)
            {
                int id = 0;     // 0 is no device

                if (ModelsNameDic.ContainsKey(spk))
                {
                    id = ModelsNameDic[spk].ModelId;
                }

                ids.Add(id);
            }

            return ids.ToArray();
        }
    }
}
