/*
 * Ceiling, surface and subwoofer speaker genres read and write their settings directly in the
 * shared project JSON under "equipment", and each setter queues an edit request id on common. Read
 * rebuilds the group wrappers from a size key plus indexed group keys. With keepOrg it passes the
 * previous groups to CopyPosFromOrgItem, then binds the genre to its slot in the speaker list: 0
 * for ceiling, 1 for surface, 2 for subwoofer. Group wrappers read most fields once at
 * construction, so Groups shows JSON edits only after Read runs again. ForEachItem skips speakers
 * whose raw Z is not positive, while ForEachItemAll visits every speaker.
 */
namespace CisscaLogic
{
  using System.Collections.Generic;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;

  public class CeilingSpeakerGenre : SpeakerGenre
  {
    /// <summary>
    /// Model id written into the JSON when ModelId is set to 0; the getter still reports 0 because
    /// it checks the disabled flag first.
    /// </summary>
    public readonly int CeilingSpeakerListInitialValue = 1014;

    public readonly string[] DensityTexts = new string[]
    {
      "None",
      "Maxmum Overlap",
      "Minimum Overlap",
      "Edge-to-Edge",
      "1.4x Edge-to-Edge",
      "2.0x Edge-to-Edge",
    };

    public CeilingSpeakerGroup[] Groups { get; internal set; }

    public readonly string[] PatternTextsEn = new string[]
    {
      "Square",
      "Hexagon",
    };

    public readonly string[] PatternTextsJa = new string[]
    {
      "正方形",
      "六角形",
    };

    public string[] PatternTexts
    {
      get
      {
        return common.Option.IsJa ? PatternTextsJa : PatternTextsEn;
      }
    }

    /// <summary>
    /// Set only by the ModelId setter and false at start, so until the first set the getter returns
    /// the JSON value.
    /// </summary>
    bool disabled;
    public override int ModelId
    {
      get
      {
        return disabled ? 0 : (int)common.Json["equipment"]["m_IDSpModel_CeilS"];
      }
      set
      {
        // Computed before disabled is updated, so it is true only when leaving the disabled state
        // with a positive model. For example, while disabled, setting 5 gives first true and
        // applies the defaults; setting 5 again gives false.
        var first = disabled && value > 0;
        disabled = value == 0;
        // Setting 0 stores 1014 in every group, speaker and the genre key rather than 0; only the
        // disabled flag makes ModelId read 0.
        var model = disabled ? CeilingSpeakerListInitialValue : value;
        var equip = common.Json["equipment"];
        var size = (int)equip["distSps_size"];
        // Every group and every speaker gets the same model, so all ceiling groups stay on one
        // model.
        for (var i = 0; i < size; i++)
        {
          var one = equip["distSps_" + i];
          one["mSpG_mIDSpModel"] = model;
          var group = (int)one["nSp_size"];
          for (var j = 0; j < group; j++)
          {
            one["nSp_" + j]["m_IDModel"] = model;
          }
        }
        equip["m_IDSpModel_CeilS"] = model;
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPEAKER);
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
        if (first)
        {
          // Methods at or below Basic get maximum-overlap density, and the others get 1.0x
          // edge-to-edge; the pattern becomes the square grid. Both setters touch Groups, so Read
          // must have run before a first model is set.
          DensityId = (int)common.Method <= (int)Project.MethodType.Basic ? CeilingSpeakerGroup.DENSITY_MAX_OVERLAP : CeilingSpeakerGroup.DENSITY_ETE_100;
          PatternId = CeilingSpeakerGroup.PATTERN_GRID_RECT;
        }
        else if (disabled)
        {
          // The engine lays no ceiling speaker at density 0 (none), so a disabled genre keeps
          // none in the layout.
          DensityId = CeilingSpeakerGroup.DENSITY_NONE;
        }
      }
    }

    public override bool IsAvailable
    {
      get
      {
        // DensityId and PatternId return -1 when there are no groups, so a genre without groups is
        // never available.
        return ModelId > 0 && DensityId > 0 && PatternId > 0;
      }
    }

    public int DensityId
    {
      get
      {
        // Density is held only in the first group, distSps_0; -1 means no group exists.
        var value = -1;
        if (Groups.Length != 0)
        {
          value = (int)common.Json["equipment"]["distSps_0"]["spDensity"];
        }
        return value;
      }
      set
      {
        if (Groups.Length != 0)
        {
          common.Json["equipment"]["distSps_0"]["spDensity"] = value;
        }
        // Queued even when no group exists and nothing was written.
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPDENSITY);
      }
    }

    public int PatternId
    {
      get
      {
        var value = -1;
        if (Groups.Length != 0)
        {
          value = (int)common.Json["equipment"]["distSps_0"]["IDLayoutPtn"];
        }
        return value;
      }
      set
      {
        // Unlike DensityId, no request is queued when there is no group to write to.
        if (Groups.Length != 0)
        {
          common.Json["equipment"]["distSps_0"]["IDLayoutPtn"] = value;
          common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
        }
      }
    }

    internal CeilingSpeakerGenre(Common common) : base(common)
    {
    }

    internal void Read(SpeakerListItem[] list, Dictionary<int, SpeakerModel> modelDic, bool keepOrg = false)
    {
      var equip = common.Json["equipment"];

      // Previous groups are kept only for CopyPosFromOrgItem; without keepOrg it receives null.
      var orgItem = keepOrg ? Groups : null;

      // Group i is built from the JSON key "distSps_" + i, for i below distSps_size.
      Groups = new CeilingSpeakerGroup[(int)equip["distSps_size"]];
      for (var i = 0; i < Groups.Length; i++)
      {
        Groups[i] = new CeilingSpeakerGroup(equip["distSps_" + i], common);
      }

      CopyPosFromOrgItem(Groups, orgItem);

      // Ceiling speakers use list entry 0; with an empty list, List and the generated models keep
      // their previous values.
      if (list.Length >= 1)
      {
        List = list[0];
        List.SpeakerType = CeilingType;
        GenSpeakerModels(list[0].ModelIds, modelDic);
      }
    }

    public override void ForEachItem(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          // Only speakers with positive raw Z are passed, but i and j stay indices into the full
          // arrays, so the indices passed can skip numbers.
          if (one.Speakers[j].GlobalPos.RawZ > 0)
          {
            proc(CeilingType, i, j, one.Speakers[j]);
          }
        }
      }
    }

    /// <summary>
    /// Same walk as ForEachItem without the Z filter.
    /// </summary>
    public void ForEachItemAll(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          proc(CeilingType, i, j, one.Speakers[j]);
        }
      }
    }
  }

  public class SurfaceSpeakerGenre : SpeakerGenre
  {
    /// <summary>
    /// Applied by the ModelId setter when a first model is assigned, and returned by the getters
    /// while no model is set.
    /// </summary>
    public const int DefaultLayoutType = 3;
    public const float DefaultPan = 0;
    public const float DefaultTilt = 5;

    /// <summary>
    /// Five calculation units, converted to display units on each read. Height has no reset in the
    /// first-model defaults.
    /// </summary>
    public float DefaultDistanceX { get { return common.Option.ToDispSize((5)); } }
    public float DefaultDistanceY { get { return common.Option.ToDispSize((5)); } }
    public float DefaultHeight { get { return common.Option.ToDispSize((3)); } }

    public SurfaceSpeakerGroup[] Groups { get; internal set; }

    public readonly string[] LayoutTexts = new string[]
    {
      "None",
      "Two",
      "Four",
      "Many",
    };

    public override int ModelId
    {
      get
      {
        return (int)common.Json["equipment"]["m_IDSpModel_SurfS"];
      }
      set
      {
        var equip = common.Json["equipment"];
        // True only when the stored model was 0 and the new value is positive.
        var first = (int)equip["m_IDSpModel_SurfS"] == 0 && value > 0;
        equip["m_IDSpModel_SurfS"] = value;
        // Clearing the model while groups exist sets the layout type to 0. It removes the pending
        // speaker request and queues the layout request, so the speaker request queued below comes
        // after it.
        if (value <= 0 && (int)equip["surfaceSps_size"] != 0)
        {
          equip["m_iLayoutTypeSurfS"] = 0;
          common.DequeueSpecifiedRequestId(Common.ID_EDIT_CHANGE_SPEAKER);
          common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
        }
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPEAKER);
        if (first)
        {
          // Model is already stored, so the LayoutType setter does not throw. Each of these
          // setters queues its own layout request.
          LayoutType = DefaultLayoutType;
          DistanceX = DefaultDistanceX;
          DistanceY = DefaultDistanceY;
          Pan = DefaultPan;
          Tilt = DefaultTilt;
        }
      }
    }

    public override bool IsAvailable
    {
      get
      {
        return ModelId > 0 && LayoutType > 0;
      }
    }

    public float DistanceX
    {
      get
      {
        // Without a model the getters return defaults instead of the stored JSON; the setters
        // still write regardless of the model.
        return ModelId > 0 ?
            common.Option.ToDispSize(
              (float)common.Json["equipment"]["m_fSurfSDistance_x"])
            : DefaultDistanceX;
      }
      set
      {
        // The stored value is in calculation units, converted from the display value given.
        common.Json["equipment"]["m_fSurfSDistance_x"] = common.Option.ToCalcSize(value);
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    public float DistanceY
    {
      get
      {
        return ModelId > 0 ?
            common.Option.ToDispSize(
              (float)common.Json["equipment"]["m_fSurfSDistance_y"])
            : DefaultDistanceY;
      }
      set
      {
        common.Json["equipment"]["m_fSurfSDistance_y"] = common.Option.ToCalcSize(value);
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    public float Height
    {
      get
      {
        return ModelId > 0 ?
            common.Option.ToDispSize(
              (float)common.Json["equipment"]["m_fSurfSHeight"])
            : DefaultHeight;
      }
      set
      {
        common.Json["equipment"]["m_fSurfSHeight"] = common.Option.ToCalcSize(value);
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    public float Pan
    {
      get
      {
        return ModelId > 0 ?
            (float)common.Json["equipment"]["m_fSurfSPan"] : DefaultPan;
      }
      set
      {
        common.Json["equipment"]["m_fSurfSPan"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    public float Tilt
    {
      get
      {
        return ModelId > 0 ?
            (float)common.Json["equipment"]["m_fSurfSTilt"] : DefaultTilt;
      }
      set
      {
        common.Json["equipment"]["m_fSurfSTilt"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    public int LayoutType
    {
      get
      {
        return ModelId > 0 ?
            (int)common.Json["equipment"]["m_iLayoutTypeSurfS"] : DefaultLayoutType;
      }
      set
      {
        // A nonzero layout needs a model; 0 is always accepted, which the ModelId setter relies on
        // when clearing.
        if (value != 0 && ModelId <= 0)
        {
          throw new SpeakerProcException();
        }
        common.Json["equipment"]["m_iLayoutTypeSurfS"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
      }
    }

    internal SurfaceSpeakerGenre(Common common) : base(common)
    {
    }

    internal void Read(SpeakerListItem[] list, Dictionary<int, SpeakerModel> modelDic, bool keepOrg = false)
    {
      var equip = common.Json["equipment"];
      var orgItem = keepOrg ? Groups : null;
      Groups = new SurfaceSpeakerGroup[
        (int)equip["surfaceSps_size"]];
      for (var i = 0; i < Groups.Length; i++)
      {
        Groups[i] = new SurfaceSpeakerGroup(
          equip["surfaceSps_" + i], common);
      }

      CopyPosFromOrgItem(Groups, orgItem);

      // Surface speakers use list entry 1.
      if (list.Length >= 2)
      {
        List = list[1];
        List.SpeakerType = SurfaceType;
        GenSpeakerModels(list[1].ModelIds, modelDic);
      }
    }

    public override void ForEachItem(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          if (one.Speakers[j].GlobalPos.RawZ > 0)
          {
            proc(SurfaceType, i, j, one.Speakers[j]);
          }
        }
      }
    }

    public void ForEachItemAll(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          proc(SurfaceType, i, j, one.Speakers[j]);
        }
      }
    }
  }

  public class SubwooferGenre : SpeakerGenre
  {
    public const int DefaultLayoutTypeH = 28;
    public const int DefaultLayoutTypeV = 2;

    public SubwooferGroup[] Groups { get; internal set; }

    public readonly string[] LayoutTexts = new string[]
    {
      "Ceiling",
      "Floor",
    };

    public override int ModelId
    {
      get
      {
        return (int)common.Json["equipment"]["m_IDSpModel_SW"];
      }
      set
      {
        var equip = common.Json["equipment"];
        // Unlike the surface genre, any nonzero value counts as a first model here.
        var first = (int)equip["m_IDSpModel_SW"] == 0 && value != 0;
        equip["m_IDSpModel_SW"] = value;
        // Same clearing rule as the surface genre, resetting both horizontal and vertical layouts
        // and reordering the speaker request after the layout request.
        if (value <= 0 && (int)equip["swSps_size"] != 0)
        {
          equip["m_iLayoutTypeSW_H"] = 0;
          equip["m_iLayoutTypeSW_V"] = 0;
          common.DequeueSpecifiedRequestId(Common.ID_EDIT_CHANGE_SPEAKER);
          common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SW);
        }
        common.QueueRequest(Common.ID_EDIT_CHANGE_SPEAKER);
        if (first)
        {
          LayoutTypeH = DefaultLayoutTypeH;
          LayoutTypeV = DefaultLayoutTypeV;
        }
      }
    }

    public override bool IsAvailable
    {
      get
      {
        // Only the horizontal layout decides availability; LayoutTypeV is not checked.
        return ModelId > 0 && LayoutTypeH > 0;
      }
    }

    public int LayoutTypeH
    {
      get
      {
        return ModelId > 0 ?
            (int)common.Json["equipment"]["m_iLayoutTypeSW_H"] : DefaultLayoutTypeH;
      }
      set
      {
        if (value != 0 && ModelId <= 0)
        {
          throw new SpeakerProcException();
        }
        common.Json["equipment"]["m_iLayoutTypeSW_H"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SW);
      }
    }

    public int LayoutTypeV
    {
      get
      {
        return ModelId > 0 ?
            (int)common.Json["equipment"]["m_iLayoutTypeSW_V"] : DefaultLayoutTypeV;
      }
      set
      {
        if (value != 0 && ModelId <= 0)
        {
          throw new SpeakerProcException();
        }
        common.Json["equipment"]["m_iLayoutTypeSW_V"] = value;
        common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_SW);
      }
    }

    internal SubwooferGenre(Common common) : base(common)
    {
    }

    internal void Read(SpeakerListItem[] list, Dictionary<int, SpeakerModel> modelDic, bool keepOrg = false)
    {
      var equip = common.Json["equipment"];

      var orgItem = keepOrg ? Groups : null;

      Groups = new SubwooferGroup[(int)equip["swSps_size"]];
      for (var i = 0; i < Groups.Length; i++)
      {
        // Group keys use the prefix "SWSps_" while the count comes from "swSps_size";
        // FinishSpeaker uses the same pair.
        Groups[i] = new SubwooferGroup(equip["SWSps_" + i], common);
      }

      CopyPosFromOrgItem(Groups, orgItem);

      // Subwoofers use list entry 2.
      if (list.Length >= 3)
      {
        List = list[2];
        List.SpeakerType = SubwooferType;
        GenSpeakerModels(list[2].ModelIds, modelDic);
      }
    }

    public override void ForEachItem(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          if (one.Speakers[j].GlobalPos.RawZ > 0)
          {
            proc(SubwooferType, i, j, one.Speakers[j]);
          }
        }
      }
    }

    public void ForEachItemAll(ItemProc proc)
    {
      for (var i = 0; i < Groups.Length; i++)
      {
        var one = Groups[i];
        for (var j = 0; j < one.Speakers.Length; j++)
        {
          proc(SubwooferType, i, j, one.Speakers[j]);
        }
      }
    }
  }

  /// <summary>
  /// Wraps one group's JSON token. Id, model, position, angle and speakers are read once in the
  /// constructor, while Enabled reads and writes the token on each access.
  /// </summary>
  public class SpeakerGroup
  {
    protected Common common;
    protected JToken token;

    public readonly int Id;
    public readonly int Model;
    public readonly Vector3 GlobalPos;
    public readonly Rotation3 GlobalAngle;
    public readonly SpeakerItem[] Speakers;

    public bool Enabled
    {
      get
      {
        // Stored as an integer; any nonzero value reads as enabled.
        return (int)token["mSpG_m_bEnable"] != 0;
      }
      set
      {
        token["mSpG_m_bEnable"] = value ? 1 : 0;
      }
    }

    internal SpeakerGroup(JToken src, Common common)
    {
      this.common = common;
      this.token = src;

      this.Id = (int)src["mSpG_mID"];
      this.Model = (int)src["mSpG_mIDSpModel"];
      this.GlobalPos = new Vector3(src, "mSpG_m_Pos_glb_f", common);
      this.GlobalAngle = new Rotation3(src, "mSpG_m_Agl_glb_f", common);
      // One SpeakerItem per "nSp_" + j key, for j below nSp_size.
      this.Speakers = new SpeakerItem[(int)src["nSp_size"]];
      for (var j = 0; j < this.Speakers.Length; j++)
      {
        this.Speakers[j] = new SpeakerItem(
          src["nSp_" + j], common);
      }
    }
  }

  public class CeilingSpeakerGroup : SpeakerGroup
  {
    /// <summary>
    /// PatternTexts has no entry for none, so its index is the pattern id minus one:
    /// PATTERN_GRID_RECT 1 maps to index 0, Square.
    /// </summary>
    public const int PATTERN_NONE = 0;
    public const int PATTERN_GRID_RECT = 1;
    public const int PATTERN_GRID_HEXA = 2;

    /// <summary>
    /// These values index DensityTexts directly: DENSITY_ETE_100 3 maps to "Edge-to-Edge".
    /// </summary>
    public const int DENSITY_NONE = 0;
    public const int DENSITY_MAX_OVERLAP = 1;
    public const int DENSITY_MIN_OVERLAP = 2;
    public const int DENSITY_ETE_100 = 3;
    public const int DENSITY_ETE_140 = 4;
    public const int DENSITY_ETE_200 = 5;

    /// <summary>
    /// Stored in calculation units and converted to display units by each getter; the area sizes
    /// work the same way.
    /// </summary>
    float distance;
    public float Distance { get { return common.Option.ToDispSize(distance); } }
    float areaWidth;
    public float AreaWidth { get { return common.Option.ToDispSize(areaWidth); } }
    float areaDepth;
    public float AreaDepth { get { return common.Option.ToDispSize(areaDepth); } }

    public readonly int PatternId;
    public readonly int DensityId;

    internal CeilingSpeakerGroup(JToken src, Common common) : base(src, common)
    {
      this.PatternId = (int)src["IDLayoutPtn"];
      this.DensityId = (int)src["spDensity"];
      this.distance = (float)src["fSPDistance"];
      this.areaWidth = (float)src["fSizeAreaW"];
      this.areaDepth = (float)src["fSizeAreaL"];
    }
  }

  public class SurfaceSpeakerGroup : SpeakerGroup
  {
    /// <summary>
    /// These values index LayoutTexts directly: LAYOUT_2F2R 2 maps to "Four".
    /// </summary>
    public const int LAYOUT_NONE = 0;
    public const int LAYOUT_2F = 1;
    public const int LAYOUT_2F2R = 2;
    public const int LAYOUT_MANY = 3;

    float distance;
    public float Distance { get { return common.Option.ToDispSize(distance); } }

    public readonly int SymmetryType;
    public readonly Vector3[] SymmetryPlanePos = new Vector3[3];
    public readonly Vector3 SymmetryPlaneNVCtr;

    internal SurfaceSpeakerGroup(JToken src, Common common) : base(src, common)
    {
      this.distance = (float)src["m_fSpDistance"];
      this.SymmetryType = (int)src["m_iSymmetryType"];
      this.SymmetryPlanePos[0] = new Vector3(src, "m_SymmetryPlane_mP0_f", common);
      this.SymmetryPlanePos[1] = new Vector3(src, "m_SymmetryPlane_mP1_f", common);
      this.SymmetryPlanePos[2] = new Vector3(src, "m_SymmetryPlane_mP2_f", common);
      this.SymmetryPlaneNVCtr = new Vector3(src, "m_iSymmetryPlane_mNVctr_f", common);
    }
  }

  public class SubwooferGroup : SpeakerGroup
  {
    public const int LAYOUT_NONE = 0;
    public const int LAYOUT_FRONT_R = 1;
    public const int LAYOUT_FRONT_C = 2;
    public const int LAYOUT_FRONT_L = 3;
    public const int LAYOUT_CENTER_R = 4;
    public const int LAYOUT_CENTER_C = 5;
    public const int LAYOUT_CENTER_L = 6;
    public const int LAYOUT_REAR_R = 7;
    public const int LAYOUT_REAR_C = 8;
    public const int LAYOUT_REAR_L = 9;

    /// <summary>
    /// Vertical layout values; LayoutTexts index is the value minus one, so LAYOUT_FLOOR 2 maps to
    /// "Floor".
    /// </summary>
    public const int LAYOUT_CEILING = 1;
    public const int LAYOUT_FLOOR = 2;

    public readonly int LayoutTypeV;
    public readonly int LayoutTypeH;

    internal SubwooferGroup(JToken src, Common common) : base(src, common)
    {
    }
  }
}
