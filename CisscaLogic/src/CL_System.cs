/*
 * Application, amplifier, finish-stage and area classes are filled from common.Json ("model",
 * "misc", "equipment") and, for results, common.SimJson ("simData"). Read methods rebuild the
 * model arrays and id-to-index dictionaries and must run before the lookup methods are used.
 * Setters write the JSON and queue edit request ids on common. FinishSpeaker writes tap and enable
 * values to every group of one genre but reads them back from the first group only.
 */
namespace CisscaLogic
{
  using System;
  using System.Collections.Generic;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;

  public class Application
  {
    private Common common;

    public ApplicationModel[] Models { get; internal set; }
    public ApplicationModel[] SimpleModels { get; internal set; }

    public int ApplicationId
    {
      get
      {
        return (int)common.Json["misc"]["IDApplication"];
      }
      set
      {
        common.Json["misc"]["IDApplication"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_APPLICATION);
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
        // Besides the two queued requests, this flags common that a recommendation-related
        // property changed.
        common.RecomPropertyChanged = true;
      }
    }

    /// <summary>
    /// Maps an application model id to its index in Models; rebuilt on each Read.
    /// </summary>
    private Dictionary<int, int> ModelIndexDic = new Dictionary<int, int>();

    internal Application(Common common)
    {
      this.common = common;
    }

    internal void Read()
    {
      var model = common.Json["model"];
      var list = new List<ApplicationModel>();
      var size = (int)model["nApp"];
      ModelIndexDic.Clear();
      // Entry 0 is skipped, so Models[k] comes from "modelApp_" + (k + 1). If model ids repeat,
      // the dictionary keeps the last index.
      for (var i = 1/*ignore 0*/; i < size; i++)
      {
        var one = new ApplicationModel(model["modelApp_" + i]);
        list.Add(one);
        ModelIndexDic[one.ModelId] = list.Count - 1;
      }
      this.Models = list.ToArray();

      var simpleList = new List<ApplicationModel>();
      // For each of these two SPL values, the first model with a matching TargetSPL is added in
      // this order. Values with no match are skipped, so SimpleModels holds zero to two entries.
      foreach (var spl in new int[] { 76, 85 })
      {
        var index = IndexOfSPL(spl);
        if (index >= 0)
        {
          simpleList.Add(Models[index]);
        }
      }
      this.SimpleModels = simpleList.ToArray();
    }

    public int IndexOfApplicationId(int appId)
    {
      var index = -1;
      if (ModelIndexDic.ContainsKey(appId))
      {
        index = ModelIndexDic[appId];
      }
      return index;
    }

    public int IndexOfSPL(int spl)
    {
      var index = -1;
      for (int i = 0; i < Models.Length; i++)
      {
        // Compares after an int cast and stops at the first match, so the lowest index wins; -1
        // when nothing matches.
        if ((int)Models[i].TargetSPL == spl)
        {
          index = i;
          break;
        }
      }
      return index;
    }

    public void SetApplicationOfSPL(int spl)
    {
      var index = IndexOfSPL(spl);
      if (index >= 0)
      {
        // Goes through the ApplicationId setter, so the requests are queued; with no match nothing
        // changes.
        this.ApplicationId = Models[index].ModelId;
      }
    }
  }

  public class Amplifier
  {
    private Common common;

    public AmplifierListItem[] List { get; internal set; }
    public AmplifierModel[] Models { get; internal set; }

    /// <summary>
    /// Plain property, not stored in the JSON and not read by Read.
    /// </summary>
    public int AmplifierId { get; set; }

    public string[] Recommended { get; internal set; }

    public float AmplifierMargin
    {
      get
      {
        return (float)common.Json["misc"]["m_fAmpMargin"];
      }
      set
      {
        common.Json["misc"]["m_fAmpMargin"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_AMPMARGIN);
      }
    }

    private Dictionary<int, int> ModelIndexDic = new Dictionary<int, int>();

    internal Amplifier(Common common)
    {
      this.common = common;
      // Starts as an empty array so readers never get null before it is set.
      Recommended = new string[] { };
    }

    internal void Read()
    {
      var misc = common.Json["misc"];
      var model = common.Json["model"];

      // Amplifier list entries come from "misc", models from "model"; unlike Application, model
      // index 0 is included.
      List = new AmplifierListItem[(int)misc["m_nListAmp"]];
      for (var i = 0; i < List.Length; i++)
      {
        List[i] = new AmplifierListItem(misc["listAmp_" + i]);
      }

      Models = new AmplifierModel[(int)model["nAmp"]];
      ModelIndexDic.Clear();
      for (var i = 0; i < Models.Length; i++)
      {
        Models[i] = new AmplifierModel(model["modelAmp_" + i], common);
        ModelIndexDic[Models[i].ModelId] = i;
      }
    }

    /// <summary>
    /// Returns -1 for an id not seen in the last Read.
    /// </summary>
    public int IndexOfAmplifierId(int appId)
    {
      var index = -1;
      if (ModelIndexDic.ContainsKey(appId))
      {
        index = ModelIndexDic[appId];
      }
      return index;
    }
  }

  public class Finish
  {
    private Common common;
    private CLImage splImage;

    public FinishSpeaker CeilingSpeaker { get; internal set; }
    public FinishSpeaker SurfaceSpeaker { get; internal set; }
    public FinishSpeaker Subwoofer { get; internal set; }
    public FinishData SPLData { get; internal set; }
    public CLImage SPLImage { get { return splImage; } }

    internal Finish(Common common)
    {
      this.common = common;
      // Each genre gets its JSON size key and group key prefix; the subwoofer prefix is "SWSps_"
      // as in SubwooferGenre.
      this.CeilingSpeaker = new FinishSpeaker(common,
        "distSps_size", "distSps_");
      this.SurfaceSpeaker = new FinishSpeaker(common,
        "surfaceSps_size", "surfaceSps_");
      this.Subwoofer = new FinishSpeaker(common,
        "swSps_size", "SWSps_");
      this.SPLData = new FinishData(common);
    }

    internal void Read()
    {
      // Only the SPL data is refreshed here; the speaker settings read the JSON on each access,
      // and the image needs LoadSPLImage.
      this.SPLData.Read();
    }

    internal void LoadSPLImage(string paramFolder)
    {
      this.splImage = Project.Platform.GetSPLImage(paramFolder);
    }
  }

  public class FinishSpeaker
  {
    Common common;
    string groupSizeName;
    string groupBaseName;

    public int TapId
    {
      get
      {
        return GetTapValue();
      }
      set
      {
        SetTapValue(value);
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPEAKER_TAP);
      }
    }

    public bool Enabled
    {
      get
      {
        return GetEnabledValue();
      }
      set
      {
        SetEnabledValue(value);
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPEAKER_TAP);
      }
    }

    internal FinishSpeaker(Common common, string groupSizeName, string groupBaseName)
    {
      this.common = common;
      this.groupSizeName = groupSizeName;
      this.groupBaseName = groupBaseName;
    }

    /// <summary>
    /// Tap of the first speaker in the first group; -1 when there is no group or it has no
    /// speakers.
    /// </summary>
    protected int GetTapValue()
    {
      var value = -1;

      var equip = common.Json["equipment"];
      if ((int)equip[groupSizeName] > 0)
      {
        var group = equip[groupBaseName + "0"];
        if ((int)group["nSp_size"] > 0)
        {
          value = (int)group["nSp_0"]["m_IDTap"];
        }
      }

      return value;
    }

    /// <summary>
    /// Writes the same tap to every speaker of every group of this genre, keeping the first-speaker
    /// read representative.
    /// </summary>
    protected void SetTapValue(int tapId)
    {
      var equip = common.Json["equipment"];
      var size1 = (int)equip[groupSizeName];
      for (var i = 0; i < size1; i++)
      {
        var group = equip[groupBaseName + i];
        var size2 = (int)group["nSp_size"];
        for (var j = 0; j < size2; j++)
        {
          group["nSp_" + j]["m_IDTap"] = tapId;
        }
      }
    }

    /// <summary>
    /// Enabled state of the first group only; false when the genre has no group.
    /// </summary>
    protected bool GetEnabledValue()
    {
      var value = false;

      var equip = common.Json["equipment"];
      if ((int)equip[groupSizeName] > 0)
      {
        value = (int)equip[groupBaseName + "0"]["mSpG_m_bEnable"] != 0;
      }

      return value;
    }

    /// <summary>
    /// Sets the flag on every group as 1 or 0, the encoding SpeakerGroup.Enabled reads.
    /// </summary>
    protected void SetEnabledValue(bool value)
    {
      var equip = common.Json["equipment"];
      var size1 = (int)equip[groupSizeName];
      for (var i = 0; i < size1; i++)
      {
        equip[groupBaseName + i]["mSpG_m_bEnable"] = value ? 1 : 0;
      }
    }
  }

  public class FinishBuffer
  {
    public FinishData SPLData { get; internal set; }
    public CLImage SPLImage { get; internal set; }

    /// <summary>
    /// Pairs SPL data with its image as one result.
    /// </summary>
    public FinishBuffer(FinishData data, CLImage image)
    {
      this.SPLData = data;
      this.SPLImage = image;
    }
  }

  public class FinishData
  {
    private Common common;

    public float DisplaySPLMin { get; internal set; }
    public float DisplaySPLMax { get; internal set; }
    public float MarginSPL { get; internal set; }
    public float SPLMin { get; internal set; }
    public float SPLMax { get; internal set; }
    public float SPLRP { get; internal set; }
    public SPLScale[] SPLScale { get; internal set; }

    internal FinishData(Common common)
    {
      this.common = common;
    }

    /// <summary>
    /// Builds a new instance that reads SimJson again rather than copying fields, so it reflects
    /// the JSON at call time.
    /// </summary>
    internal FinishData Copy()
    {
      var copied = new FinishData(common);
      copied.Read();
      return copied;
    }

    internal void Read()
    {
      var simData = common.SimJson["simData"];
      this.DisplaySPLMin = (float)simData["fDisplaySPL_Min"];
      this.DisplaySPLMax = (float)simData["fDisplaySPL_Max"];
      this.MarginSPL = (float)simData["fMarginSPL"];
      this.SPLMin = (float)simData["fSPLMIN"];
      this.SPLMax = (float)simData["fSPLMAX"];
      this.SPLRP = (float)simData["fSPLRP"];
      // One scale per "SPL_Scale_" + i key, for i below nScaleSPL.
      this.SPLScale = new SPLScale[(int)simData["nScaleSPL"]];
      for (var i = 0; i < this.SPLScale.Length; i++)
      {
        var scale1 = simData["SPL_Scale_" + i];
        var scale2 = new SPLScale();
        scale2.Min = (float)scale1["SPL_Min"];
        scale2.Max = (float)scale1["SPL_Max"];
        scale2.Percent = (float)scale1["SPL_prop"];
        this.SPLScale[i] = scale2;
      }
    }
  }

  public class SPLScale
  {
    public float Min { get; internal set; }
    public float Max { get; internal set; }
    public float Percent { get; internal set; }
  }

  public class DataArea
  {
    public int SpeakerLayer { get; }
    public float ListeningHeight { get; }

    /// <summary>
    /// These eight-entry arrays are replaced in the constructor with arrays sized from the JSON
    /// counts.
    /// </summary>
    public readonly AreaSurface[] AreaSurfaces = new AreaSurface[8];
    public readonly SpeakerLayer[] SpeakerLayers = new SpeakerLayer[8];

    internal DataArea(JToken src, Common common)
    {
      this.SpeakerLayer = (int)src["m_nSpLayer"];
      this.ListeningHeight = (float)src["m_fListeningHeight"];
      this.AreaSurfaces = new AreaSurface[(int)src["m_nSurf"]];
      for (var i = 0; i < this.AreaSurfaces.Length; i++)
      {
        this.AreaSurfaces[i] = new AreaSurface(
          src["areaSurface_" + i], common);
      }
      // Sized from m_nSpLayer, the same count exposed as SpeakerLayer.
      this.SpeakerLayers = new SpeakerLayer[(int)src["m_nSpLayer"]];
      for (var i = 0; i < this.SpeakerLayers.Length; i++)
      {
        this.SpeakerLayers[i] = new SpeakerLayer(src["spLay_" + i]);
      }
    }
  }

  public class AreaSurface
  {
    public readonly int Id;
    public readonly int Type;
    /// <summary>
    /// Three surface points and a normal vector, each read from its own key.
    /// </summary>
    public readonly Vector3[] Pos = new Vector3[3];
    public readonly Vector3 NVCtrPos;

    internal AreaSurface(JToken src, Common common)
    {
      this.Id = (int)src["m_ID"];
      this.Type = (int)src["m_Type"];
      this.Pos[0] = new Vector3(src, "m_Pos_mP0_f", common);
      this.Pos[1] = new Vector3(src, "m_Pos_mP1_f", common);
      this.Pos[2] = new Vector3(src, "m_Pos_mP2_f", common);
      this.NVCtrPos = new Vector3(src, "m_Pos_mNVctr_f", common);
    }
  }
}
