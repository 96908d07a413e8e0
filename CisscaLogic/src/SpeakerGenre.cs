/*
 * Base class for the three speaker genres. Each genre keeps all of its models plus two filtered
 * arrays: those usable at high impedance and those usable at low impedance, each with its own
 * ID-to-index dictionary. Models and ModelIndexDic pick the pair that matches the impedance Common
 * stores for this genre's type. IndexOfModel and CurrentModel go through them, so their indexes
 * refer to the currently active array. Subclasses supply ModelId and item iteration, and call
 * GenSpeakerModels while reading.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace CisscaLogic
{
    public abstract class SpeakerGenre
    {
        public const int CeilingType = 1;
        public const int SurfaceType = 2;
        public const int SubwooferType = 4;
        /// <summary>
        /// CopyPosFromOrgItem uses group and index as positions into SpeakerGroup arrays and their
        /// Speakers.
        /// </summary>
        public delegate void ItemProc(int speakerType, int group, int index, SpeakerItem item);

        protected Common common;

        public SpeakerListItem List { get; internal set; }
        public SpeakerModel[] AllModels { get; internal set; }
        public SpeakerModel[] HiModels { get; internal set; }
        public SpeakerModel[] LoModels { get; internal set; }

        public abstract int ModelId { get; set; }

        public abstract bool IsAvailable { get; }

        public abstract void ForEachItem(ItemProc proc);

        public SpeakerModel[] Models
        {
            get
            {
                // A speaker type outside the three constants falls back to the high-impedance
                // list.
                bool isHiImpedance = true;
                switch (List.SpeakerType)
                {
                    case CeilingType: isHiImpedance = common.IsCeilingHiImpedance; break;
                    case SurfaceType: isHiImpedance = common.IsSurfaceHiImpedance; break;
                    case SubwooferType: isHiImpedance = common.IsWooferHiImpedance; break;
                    default: break;
                }
                if (!isHiImpedance) return LoModels;
                
                return HiModels;
            }
        }

        Dictionary<int, int> AllModelIndexDic = new Dictionary<int, int>();
        Dictionary<int, int> HiModelIndexDic = new Dictionary<int, int>();
        Dictionary<int, int> LoModelIndexDic = new Dictionary<int, int>();

        public Dictionary<int, int> ModelIndexDic
        {
            get
            {
                bool isHiImpedance = true;
                switch (List.SpeakerType)
                {
                    case CeilingType: isHiImpedance = common.IsCeilingHiImpedance; break;
                    case SurfaceType: isHiImpedance = common.IsSurfaceHiImpedance; break;
                    case SubwooferType: isHiImpedance = common.IsWooferHiImpedance; break;
                    default: break;
                }
                if (!isHiImpedance) return LoModelIndexDic;
                
                return HiModelIndexDic;
            }
        }

        internal SpeakerGenre(Common common)
        {
            this.common = common;
        }

        public int IndexOfModel(int modelId)
        {
            int index = -1;                 // return -1 as default for NG or None
            // Looks the ID up in the active Hi or Lo dictionary. A model that exists only in the
            // other list gives -1 until the genre's impedance is switched.
            if (ModelIndexDic.ContainsKey(modelId))
            {
                index = ModelIndexDic[modelId];
            }

            return index;
        }

        public int IndexOfCurrentModel()
        {
            return IndexOfModel(ModelId);
        }
        
        public SpeakerModel CurrentModel
        {
            get
            {
                // Returns null when the current ModelId is absent from the active list, for
                // example a model usable only at low impedance while the genre is set to high.
                int i = IndexOfModel(ModelId);
                if (i < 0)
                {
                    return null;
                }
                return Models[i];
            }
        }

        protected void GenSpeakerModels(int[] modelIds, Dictionary<int, SpeakerModel> modelsDic)
        {
            AllModels = new SpeakerModel[modelIds.Length];
            AllModelIndexDic.Clear();

            for (int i = 0; i < modelIds.Length; i++)
            {
                // Every ID must be a key of modelsDic; otherwise the Dictionary indexer throws
                // KeyNotFoundException.
                AllModels[i] = modelsDic[modelIds[i]];
                AllModelIndexDic[AllModels[i].ModelId] = i;     // For speed up of query by a model id
                AllModels[i].SpeakerType = List.SpeakerType;    // For some causes, SpeakerType in model info is referenced.
            }

            // build Hi / Lo
            HiModelIndexDic.Clear();
            LoModelIndexDic.Clear();
            List<SpeakerModel> hiModels = new List<SpeakerModel>();
            List<SpeakerModel> loModels = new List<SpeakerModel>();
            // A model may land in both lists, in one, or in neither, and indexes count within each
            // list. For A (Hi only), B (both) and C (Lo only), the result is Hi [A, B] with B at 1
            // and Lo [B, C] with B at 0.
            foreach (SpeakerModel m in AllModels)
            {
                if (CLSelection.IsHiImpedanceEnable(m.ModelName))
                {
                    hiModels.Add(m);
                    int index = hiModels.Count - 1;
                    HiModelIndexDic[hiModels[index].ModelId] = index;
                }

                if (CLSelection.IsLoImpedanceEnable(m.ModelName))
                {
                    loModels.Add(m);
                    int index = loModels.Count - 1;
                    LoModelIndexDic[loModels[index].ModelId] = index;
                }
            }
            HiModels = hiModels.ToArray();
            LoModels = loModels.ToArray();
        }

        // Copy Pos (Global / Target) from the original items
        protected void CopyPosFromOrgItem(SpeakerGroup[] spkGroups, SpeakerGroup[] orgGroups)
        {
            if (orgGroups != null)
            {
                // Relies on orgGroups having items at the same group and index positions, with at
                // least as many targets per item. A shorter original throws
                // IndexOutOfRangeException.
                ForEachItem((int spk, int grp, int idx, SpeakerItem item) =>
                {
                    SpeakerItem orgItem = orgGroups[grp].Speakers[idx];
                    // Only the originals are copied, so each item's current position stays and
                    // IsModified then measures it against the older item's starting position.
                    item.GlobalPos.CopyOrgFrom(orgItem.GlobalPos);
                    for (int i = 0; i < item.Targets.Length; i++)
                    {
                        item.Targets[i].TargetPoint.CopyOrgFrom(orgItem.Targets[i].TargetPoint);
                    }
                }
                );
            }
        }

        public bool IsLoImpedance
        {
            get
            {
                // Defaults to true for an unrecognized type, the same default IsHiImpedance uses,
                // so both properties can report true at once.
                bool isLoImpedance = true;
                switch (List.SpeakerType)
                {
                    case CeilingType: isLoImpedance = common.IsCeilingLoImpedance; break;
                    case SurfaceType: isLoImpedance = common.IsSurfaceLoImpedance; break;
                    case SubwooferType: isLoImpedance = common.IsWooferLoImpedance; break;
                    default: break;
                }
                return isLoImpedance;
            }
        }

        public bool IsHiImpedance
        {
            get
            {
                bool isHiImpedance = true;
                switch (List.SpeakerType)
                {
                    case CeilingType: isHiImpedance = common.IsCeilingHiImpedance; break;
                    case SurfaceType: isHiImpedance = common.IsSurfaceHiImpedance; break;
                    case SubwooferType: isHiImpedance = common.IsWooferHiImpedance; break;
                    default: break;
                }
                return isHiImpedance;
            }
        }

        public int IndexOfImpedance
        {
            get
            {
                // 0 for high impedance and 1 for low, matching the order of
                // Speaker.ImpedanceTexts.
                return (IsHiImpedance) ? 0 : 1;
            }
        }
    }
}
