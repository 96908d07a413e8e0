/*
 * Moves values between the form's controls and a Project from the calculation library: getters
 * turn project state into values, strings and combo-box items, and setters write edited values
 * back and then call ProjectUpdate. Lengths pass through ToInputValue and FromInputValue, which
 * split or join feet and inches when the project option is not SI, and FormatLength produces the
 * display text. Combo boxes are filled with ComboboxItem entries that carry model, tap or
 * frequency IDs, and SelectItem later selects by those IDs, so a list must be filled before its
 * index is set. ProjectUpdate raises BeforeProjectUpdate before it recalculates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CisscaLogic;

namespace Cissca.Win
{
	/// <summary>
	/// 画面とプロジェクトの間の値の受け渡しを行うクラスです。
	/// Lengths follow Project.Option: one value in metres, or [feet, inch] in feet and inches.
	/// </summary>
	public class CisscaData
	{
		#region 型
		/// <summary>数値範囲チェックの結果</summary>
		public enum ResultValidateRange
		{
			OK,		//範囲内
			High,	//上限超え
			Low,	//下限未満
			Other,	//数値以外
		}

		/// <summary>
		/// コンボボックスの項目。ID はモデルID(用途ID、タップID、周波数ID)です。
		/// </summary>
		public class ComboboxItem
		{
			/// <summary>
			/// ID is what SelectItem matches and what the setters read back, and Text is what the
			/// combo box shows.
			/// </summary>
			public int ID { get; }
			public string Text { get; }

			public ComboboxItem(int id, string text)
			{
				ID = id;
				Text = text;
			}

			/// <summary>
			/// ComboBox displays items through ToString when no DisplayMember is set, so this
			/// returns Text.
			/// </summary>
			public override string ToString()
			{
				return Text;
			}
		}
		#endregion

		#region メンバ変数
		/// <summary>対象プロジェクト</summary>
		private Project _Project;
		#endregion

		#region イベント
		/// <summary>
		/// Undo用。プロジェクトを更新する前に起こるイベント
		/// Raised before every Project.Update that CisscaData runs, since any update can re-lay the speaker groups.
		/// </summary>
		public event EventHandler BeforeProjectUpdate;
		#endregion

		#region プロパティ
		/// <summary>対象プロジェクト</summary>
		public Project Project
		{
			get { return _Project; }
			// A replaced project is used by every later call; setting it recalculates nothing and
			// raises no event.
			set { _Project = value; }
		}
		#endregion

		/// <summary>
		/// 新しいプロジェクトを作成する。Project.Platform を先に設定しておくこと。
		/// </summary>
		public CisscaData()
		{
			_Project = new Project();
		}

		/// <summary>
		/// プロジェクトを再計算する。ProcException はそのまま呼び出し元に返す。
		/// </summary>
		public void ProjectUpdate()
		{
			// The event fires before Update, so a handler sees the state from before the
			// recalculation, and it has already fired even if Update then throws.
			BeforeProjectUpdate?.Invoke(this, EventArgs.Empty);
			_Project.Update();
		}

		#region 単位変換
		/// <summary>
		/// 表示単位の長さを画面用の値にする。フィート(小数)は [フィート, インチ] に分ける。
		/// </summary>
		private List<float> ToInputValue(float value)
		{
			// SI lengths pass through unchanged as a one-element list.
			if (_Project.Option.IsSI)
			{
				return new List<float> { value };
			}
			// Feet are the whole part and inches the rounded remainder. For example, 10.95 gives
			// feet 10 and 0.95 x 12 = 11.4, rounded to 11, so the result is [10, 11].
			float feet = (float)Math.Floor(value);
			float inch = (float)Math.Round((value - feet) * 12f);
			// 11.6" rounds to 12", which is the next foot.
			if (inch >= 12f)
			{
				feet += 1f;
				inch = 0f;
			}
			return new List<float> { feet, inch };
		}

		/// <summary>
		/// 画面の値を表示単位の長さにする。メートルと Room の換算は Option.ToCalcSize が行う。
		/// </summary>
		private float FromInputValue(List<float> values)
		{
			// Non-SI input needs two elements, feet then inches, so [10, 6] gives 10.5; in SI only
			// values[0] is read.
			return _Project.Option.IsSI ? values[0] : values[0] + values[1] / 12f;
		}

		private string FormatLength(float value)
		{
			// Formats with the project's unit setting and two decimals.
			return Project.GetUnitFormat(value, _Project.Option.unit, "F2");
		}
		#endregion

		#region Room
		/// <summary>X/Y/Z/E は長さのリスト、MEMO はメモ</summary>
		public object GetRoomValue(RoomItems item, Cissca.Resources.Resources resources)
		{
			// MEMO returns the memo text, and every other item returns the ToInputValue list for
			// its length.
			if (item == RoomItems.MEMO)
			{
				return _Project.Memo;
			}
			return ToInputValue(GetRoomLength(item));
		}

		public string GetRoomValueString(RoomItems item, Cissca.Resources.Resources resources)
		{
			return FormatLength(GetRoomLength(item));
		}

		/// <summary>部屋の寸法を設定して再計算する</summary>
		public void SetRoomValueEx(RoomItems item, List<float> values)
		{
			// The values must be in the current unit form: one element in SI, two otherwise.
			float value = FromInputValue(values);
			switch (item)
			{
				case RoomItems.X: _Project.Room.Width = value; break;
				case RoomItems.Y: _Project.Room.Depth = value; break;
				case RoomItems.Z: _Project.Room.Height = value; break;
				case RoomItems.E: _Project.Room.ListeningHeight = value; break;
			}
			// This recalculates even when the item matched no case, such as MEMO, which this
			// method does not store.
			ProjectUpdate();
		}

		private float GetRoomLength(RoomItems item)
		{
			switch (item)
			{
				case RoomItems.X: return _Project.Room.Width;
				case RoomItems.Y: return _Project.Room.Depth;
				case RoomItems.Z: return _Project.Room.Height;
				// Every item not matched above, E included, reads ListeningHeight.
				default: return _Project.Room.ListeningHeight;
			}
		}
		#endregion

		#region Speaker
		/// <summary>
		/// SpeakerTypeCheck は天井・壁面・サブウーファーの順の '0'/'1' 文字列、*Gene は各スピーカー区分
		/// </summary>
		public object GetSpeakerValue(SpeakerItems item, Cissca.Resources.Resources resources)
		{
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				case SpeakerItems.SpeakerTypeCheck:
					// One character per type in the fixed order ceiling, surface, subwoofer; with
					// the ceiling and subwoofer bits set in SpeakerType, the result is "101".
					string check = "";
					foreach (int type in new int[] { Speaker.CeilingType, Speaker.SurfaceType, Speaker.SubwooferType })
					{
						check += (speaker.SpeakerType & type) != 0 ? "1" : "0";
					}
					return check;
				case SpeakerItems.CeilingGene: return speaker.CeilingSpeaker;
				case SpeakerItems.SurfaceGene: return speaker.SurfaceSpeaker;
				case SpeakerItems.WooferGene: return speaker.Subwoofer;
			}
			// Items without a case return null.
			return null;
		}
		#endregion

		#region Speaker2
		/// <summary>
		/// Ceiling/Surface/Woofer は選択中の機種の項目(壁面とサブウーファーは未選択なら null)、*Model は機種
		/// </summary>
		public object GetSpeaker2Value(Speaker2Items item, Cissca.Resources.Resources resources)
		{
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				// The ceiling always yields an item, with empty text when no model is current.
				// Surface and subwoofer yield null for a ModelId of 0 or below, which matches the
				// ID of the first entry that SetSpeakerList adds.
				case Speaker2Items.Ceiling: return GetModelItem(speaker.CeilingSpeaker);
				case Speaker2Items.Surface: return speaker.SurfaceSpeaker.ModelId > 0 ? GetModelItem(speaker.SurfaceSpeaker) : null;
				case Speaker2Items.Woofer: return speaker.Subwoofer.ModelId > 0 ? GetModelItem(speaker.Subwoofer) : null;
				case Speaker2Items.CeilingModel: return speaker.CeilingSpeaker.CurrentModel;
				case Speaker2Items.SurfaceModel: return speaker.SurfaceSpeaker.CurrentModel;
				case Speaker2Items.WooferModel: return speaker.Subwoofer.CurrentModel;
			}
			return null;
		}

		private ComboboxItem GetModelItem(SpeakerGenre genre)
		{
			SpeakerModel model = genre.CurrentModel;
			// Using empty text instead of null keeps ToString usable when CurrentModel is missing.
			return new ComboboxItem(genre.ModelId, model == null ? "" : model.ModelName);
		}

		/// <summary>天井スピーカーの機種一覧(天井スピーカーは「なし」を選べない)</summary>
		public void SetCeilingSpeakerList(ComboBox comboBox, CeilingSpeakerGenre genre, Cissca.Resources.Resources resources)
		{
			comboBox.Items.Clear();
			AddModels(comboBox, genre);
		}

		/// <summary>壁面・サブウーファーの機種一覧。先頭の「なし」(ID 0) はその区分を使わない選択</summary>
		public void SetSpeakerList(ComboBox comboBox, SpeakerGenre genre, Cissca.Resources.Resources resources)
		{
			comboBox.Items.Clear();
			// ID 0 matches a genre with no model chosen, so SelectItem picks this entry in that
			// case.
			comboBox.Items.Add(new ComboboxItem(0, resources.GetString("Nothing")));
			AddModels(comboBox, genre);
		}

		private static void AddModels(ComboBox comboBox, SpeakerGenre genre)
		{
			// Items appear in the order of genre.Models.
			foreach (SpeakerModel model in genre.Models)
			{
				comboBox.Items.Add(new ComboboxItem(model.ModelId, model.ModelName));
			}
		}

		public void SetCeilingSpeakerIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			// This must run after the matching list method has filled the box, because SelectItem
			// searches the items already there.
			SelectItem(comboBox, _Project.Speaker.CeilingSpeaker.ModelId);
		}

		public void SetSurfaceSpeakerIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SelectItem(comboBox, _Project.Speaker.SurfaceSpeaker.ModelId);
		}

		public void SetSubwooferSpeakerIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SelectItem(comboBox, _Project.Speaker.Subwoofer.ModelId);
		}

		/// <summary>ID の一致する項目を選ぶ。無ければ未選択(-1)</summary>
		private static void SelectItem(ComboBox comboBox, int id)
		{
			// The index stays -1, clearing the selection, when no item has the ID. Every item must
			// be a ComboboxItem, or the cast below throws InvalidCastException.
			int index = -1;
			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				if (((ComboboxItem)comboBox.Items[i]).ID == id)
				{
					index = i;
					break;
				}
			}
			comboBox.SelectedIndex = index;
		}
		#endregion

		#region Pattern
		/// <summary>
		/// Woofer は位置1～9の '0'/'1' 文字列。LayoutTypeH は選んだ位置番号を昇順に並べた数(位置2と8なら28)
		/// </summary>
		public object GetPatternValue(PatternItems item, Cissca.Resources.Resources resources)
		{
			// Only Woofer has a value here; other items return null.
			if (item != PatternItems.Woofer)
			{
				return null;
			}
			// The decimal digits of LayoutTypeH are the chosen positions, so 28 gives "010000010",
			// with positions 2 and 8 set.
			string layout = _Project.Speaker.Subwoofer.LayoutTypeH.ToString();
			string pattern = "";
			for (int position = 1; position <= 9; position++)
			{
				// Contains works per digit because positions are the single digits 1 to 9, and a
				// LayoutTypeH of 0 yields nine zeros.
				pattern += layout.Contains(position.ToString()) ? "1" : "0";
			}
			return pattern;
		}

		public string GetPatternValueString(PatternItems item, Cissca.Resources.Resources resources)
		{
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				// Spacing comes from the first ceiling group, so Groups must hold at least one
				// entry or the indexing throws.
				case PatternItems.CeilingSpacing: return FormatLength(speaker.CeilingSpeaker.Groups[0].Distance);
				case PatternItems.SurfaceSpacingX: return FormatLength(speaker.SurfaceSpeaker.DistanceX);
				case PatternItems.SurfaceSpacingY: return FormatLength(speaker.SurfaceSpeaker.DistanceY);
				// Angles are plain one-decimal numbers with no unit conversion.
				case PatternItems.SurfaceAnglePan: return speaker.SurfaceSpeaker.Pan.ToString("F1");
				case PatternItems.SurfaceAngleTilt: return speaker.SurfaceSpeaker.Tilt.ToString("F1");
				case PatternItems.SurfaceAngleHeight: return FormatLength(speaker.SurfaceSpeaker.Height);
				// LayoutTypeV is 1 for ceiling and 2 for floor.
				case PatternItems.WooferHeight: return speaker.Subwoofer.LayoutTexts[speaker.Subwoofer.LayoutTypeV - 1];
				// The Z of the first subwoofer group's global position, formatted like the other
				// lengths.
				case PatternItems.WooferHeightValue: return FormatLength(speaker.Subwoofer.Groups[0].GlobalPos.Z);
			}
			// Items without a case return an empty string.
			return "";
		}

		/// <summary>サブウーファーの配置位置を設定して再計算する</summary>
		public void SetPatternValue(PatternItems item, string value)
		{
			if (item != PatternItems.Woofer)
			{
				return;
			}
			// The number is rebuilt digit by digit from the set positions. For example,
			// "010000010" gives 2 at index 1, then 2 x 10 + 8 = 28 at index 7. Any character other
			// than '1' counts as unset, and an all-'0' string stores 0.
			int layout = 0;
			for (int i = 0; i < value.Length; i++)
			{
				if (value[i] == '1')
				{
					layout = layout * 10 + i + 1;
				}
			}
			_Project.Speaker.Subwoofer.LayoutTypeH = layout;
			// The recalculation uses the new subwoofer positions; items other than Woofer return
			// before reaching this point.
			ProjectUpdate();
		}
		#endregion

		#region Setting
		/// <summary>
		/// 各リストの SelectedIndex に合う番号を返す。
		/// The lists hold the logic's texts: PatternTexts, DensityTexts, LayoutTexts and Subwoofer.LayoutTexts.
		/// </summary>
		public object GetSettingValue(SettingItems item, Cissca.Resources.Resources resources)
		{
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				// PatternId and LayoutTypeV are 1-based, so they are shifted to 0-based list
				// indexes, while DensityId and LayoutType are used as they are.
				case SettingItems.CeilingPattern: return speaker.CeilingSpeaker.PatternId - 1;
				case SettingItems.CeilingDensity: return speaker.CeilingSpeaker.DensityId;
				case SettingItems.SurfacePattern: return speaker.SurfaceSpeaker.LayoutType;
				case SettingItems.WooferHeight: return speaker.Subwoofer.LayoutTypeV - 1;
				// Spacing and height come back as ToInputValue lists, and angles as one-decimal
				// strings.
				case SettingItems.SurfaceSpacingX: return ToInputValue(speaker.SurfaceSpeaker.DistanceX);
				case SettingItems.SurfaceSpacingY: return ToInputValue(speaker.SurfaceSpeaker.DistanceY);
				case SettingItems.SurfaceHeight: return ToInputValue(speaker.SurfaceSpeaker.Height);
				case SettingItems.SurfaceAnglePan: return speaker.SurfaceSpeaker.Pan.ToString("F1");
				case SettingItems.SurfaceAngleTilt: return speaker.SurfaceSpeaker.Tilt.ToString("F1");
				// Resource names are built from the current ID, so PatternId 2 gives
				// "cis_picture_ceiling_2", and the returned object is cast to Image.
				case SettingItems.CeilingImage: return (Image)resources.GetObject("cis_picture_ceiling_" + speaker.CeilingSpeaker.PatternId);
				case SettingItems.SurfaceImage: return (Image)resources.GetObject("cis_picture_surface_" + speaker.SurfaceSpeaker.LayoutType);
			}
			return null;
		}

		public string GetSettingValueString(SettingItems item, Cissca.Resources.Resources resources)
		{
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				// These read CurrentModel.ModelName directly, so the genre must have a current
				// model.
				case SettingItems.CeilingName: return speaker.CeilingSpeaker.CurrentModel.ModelName;
				case SettingItems.SurfaceName: return speaker.SurfaceSpeaker.CurrentModel.ModelName;
				case SettingItems.WooferName: return speaker.Subwoofer.CurrentModel.ModelName;
				case SettingItems.SurfaceHeight: return FormatLength(speaker.SurfaceSpeaker.Height);
				// Indexes follow the same rules as GetSettingValue: DensityId and LayoutType index
				// directly, while PatternId and LayoutTypeV are 1-based.
				case SettingItems.CeilingDensity: return speaker.CeilingSpeaker.DensityTexts[speaker.CeilingSpeaker.DensityId];
				case SettingItems.CeilingPattern: return speaker.CeilingSpeaker.PatternTexts[speaker.CeilingSpeaker.PatternId - 1];
				case SettingItems.SurfacePattern: return speaker.SurfaceSpeaker.LayoutTexts[speaker.SurfaceSpeaker.LayoutType];
				case SettingItems.WooferHeight: return speaker.Subwoofer.LayoutTexts[speaker.Subwoofer.LayoutTypeV - 1];
				// 置いた台数
				case SettingItems.WooferPosition: return _Project.CountSpeaker()[2].ToString();
			}
			return "";
		}
		#endregion

		#region Application / Amp
		public object GetApplicationValue(ApplicationItems item, Cissca.Resources.Resources resources)
		{
			// Returns the ID and name of the current application, for selecting or showing it in a
			// combo box.
			return new ComboboxItem(_Project.Application.ApplicationId, GetApplicationModel().ModelName);
		}

		public string GetApplicationValueString(ApplicationItems item, Cissca.Resources.Resources resources)
		{
			ApplicationModel model = GetApplicationModel();
			if (item == ApplicationItems.SPL)
			{
				// TargetSPL is rounded to a whole number before the unit text, so 84.6 shows as
				// "85" followed by the dB resource string; any other item returns the model name.
				return model.TargetSPL.ToString("F0") + " " + resources.GetString("dB");
			}
			return model.ModelName;
		}

		private ApplicationModel GetApplicationModel()
		{
			CisscaLogic.Application application = _Project.Application;
			// The model is found by position through IndexOfApplicationId, so the current ID must
			// be present in Models.
			return application.Models[application.IndexOfApplicationId(application.ApplicationId)];
		}

		/// <summary>SetAmpList の一覧での現在のアンプの位置(無ければ -1)</summary>
		public object GetAmpValue(AmpItems item, Cissca.Resources.Resources resources)
		{
			// Looks up the current amplifier's name among the recommended names, which SetAmpList
			// adds in the same order, so the result can serve as a SelectedIndex; a name not in
			// Recommended gives -1.
			return Array.IndexOf(_Project.Amplifier.Recommended, GetAmpValueString(item, resources));
		}

		public string GetAmpValueString(AmpItems item, Cissca.Resources.Resources resources)
		{
			Amplifier amplifier = _Project.Amplifier;
			int index = amplifier.IndexOfAmplifierId(amplifier.AmplifierId);
			// A negative index means the current ID is not in Models, and it gives an empty name.
			return index < 0 ? "" : amplifier.Models[index].ModelName;
		}

		/// <summary>推奨アンプの一覧</summary>
		public void SetAmpList(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			comboBox.Items.Clear();
			foreach (string name in _Project.Amplifier.Recommended)
			{
				// Each recommended name is matched to a model ID by name; a name with no matching
				// model keeps ID 0, and when names repeat, the last match wins.
				int id = 0;
				foreach (AmplifierModel model in _Project.Amplifier.Models)
				{
					if (model.ModelName == name)
					{
						id = model.ModelId;
					}
				}
				comboBox.Items.Add(new ComboboxItem(id, name));
			}
		}
		#endregion

		#region Finish
		/// <summary>
		/// Frequency は周波数一覧の位置、*Enabled は計算に含めるかどうか
		/// </summary>
		public object GetFinishValue(FinishItems item, Cissca.Resources.Resources resources)
		{
			switch (item)
			{
				// Frequency returns a position from IndexOfFrequency, and the enabled items return
				// their bool flags.
				case FinishItems.Frequency: return _Project.Speaker.IndexOfFrequency(_Project.Speaker.TargetFrequencyIdForSimulation);
				case FinishItems.CeilingEnabled: return _Project.Finish.CeilingSpeaker.Enabled;
				case FinishItems.SurfaceEnabled: return _Project.Finish.SurfaceSpeaker.Enabled;
				case FinishItems.WooferEnabled: return _Project.Finish.Subwoofer.Enabled;
			}
			return null;
		}

		/// <summary>
		/// Ceiling/Surface/Woofer は「機種 X 台数」、*PGM はハイインピーダンスのタップ名。
		/// nothing is returned when the speaker type has no model.
		/// </summary>
		public string GetFinishValueString(FinishItems item, Cissca.Resources.Resources resources, string nothing = "")
		{
			// Counts come in the order ceiling, surface, subwoofer and are computed on every call,
			// whatever the item.
			int[] counts = _Project.CountSpeaker();
			TapInfo tap = null;
			switch (item)
			{
				case FinishItems.Ceiling: return GetModelCountString(_Project.Speaker.CeilingSpeaker, counts[0], nothing);
				case FinishItems.Surface: return GetModelCountString(_Project.Speaker.SurfaceSpeaker, counts[1], nothing);
				case FinishItems.Woofer: return GetModelCountString(_Project.Speaker.Subwoofer, counts[2], nothing);
				// PGM items leave the switch holding the highest-power tap, or null.
				case FinishItems.CeilingPGM: tap = GetPgmTap(_Project.Speaker.CeilingSpeaker); break;
				case FinishItems.SurfacePGM: tap = GetPgmTap(_Project.Speaker.SurfaceSpeaker); break;
				case FinishItems.SubwooferPGM: tap = GetPgmTap(_Project.Speaker.Subwoofer); break;
			}
			return tap == null ? nothing : tap.Name;
		}

		private static string GetModelCountString(SpeakerGenre genre, int count, string nothing)
		{
			SpeakerModel model = genre.CurrentModel;
			// For example, a model named M with 6 units placed gives "M X 6".
			return model == null ? nothing : model.ModelName + " X " + count;
		}

		/// <summary>
		/// ハイインピーダンスで使うタップ(最大出力のタップ)。
		/// CLSelection rates a Hi-Z speaker at that power (VXC4: 30 W).
		/// </summary>
		private static TapInfo GetPgmTap(SpeakerGenre genre)
		{
			TapInfo pgm = null;
			if (genre.CurrentModel != null)
			{
				// Keeps the tap with the largest PowerRatingProgram; the strict comparison keeps
				// the first of equal ratings, and a model with no taps returns null.
				foreach (TapInfo tap in genre.CurrentModel.Taps)
				{
					if (pgm == null || tap.PowerRatingProgram > pgm.PowerRatingProgram)
					{
						pgm = tap;
					}
				}
			}
			return pgm;
		}

		/// <summary>
		/// 出力の設定を変更して再計算する。*Tap はタップ一覧の項目、*PGMTap は null(タップを決め直す)、
		/// *Enabled は bool、Frequency は周波数一覧の項目。
		/// </summary>
		public void SetFinishValue(FinishItems item, object value)
		{
			Finish finish = _Project.Finish;
			Speaker speaker = _Project.Speaker;
			switch (item)
			{
				// Tap items expect a ComboboxItem holding a TapId, and enabled items expect a
				// bool; any other type throws InvalidCastException.
				case FinishItems.CelingTap: finish.CeilingSpeaker.TapId = ((ComboboxItem)value).ID; break;
				case FinishItems.SurfaceTap: finish.SurfaceSpeaker.TapId = ((ComboboxItem)value).ID; break;
				case FinishItems.WooferTap: finish.Subwoofer.TapId = ((ComboboxItem)value).ID; break;
				case FinishItems.CeilingPGMTap: SetPgmTap(finish.CeilingSpeaker, speaker.CeilingSpeaker); break;
				case FinishItems.SurfacePGMTap: SetPgmTap(finish.SurfaceSpeaker, speaker.SurfaceSpeaker); break;
				case FinishItems.SubwooferPGMTap: SetPgmTap(finish.Subwoofer, speaker.Subwoofer); break;
				case FinishItems.CeilingEnabled: finish.CeilingSpeaker.Enabled = (bool)value; break;
				case FinishItems.SurfaceEnabled: finish.SurfaceSpeaker.Enabled = (bool)value; break;
				case FinishItems.WooferEnabled: finish.Subwoofer.Enabled = (bool)value; break;
				case FinishItems.Frequency:
					// Frequency sets the display ID and the simulation ID to the same value.
					speaker.TargetFrequencyIdForDisplay = speaker.TargetFrequencyIdForSimulation = ((ComboboxItem)value).ID;
					break;
			}
			// Recalculates for every item, including items with no case above.
			ProjectUpdate();
		}

		private static void SetPgmTap(FinishSpeaker finishSpeaker, SpeakerGenre genre)
		{
			TapInfo tap = GetPgmTap(genre);
			// With no current model or no taps, the existing TapId is left unchanged.
			if (tap != null)
			{
				finishSpeaker.TapId = tap.TapId;
			}
		}

		public void SetFrequencyList(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			comboBox.Items.Clear();
			foreach (FrequencyModel model in _Project.Speaker.FrequencyModels)
			{
				// Items carry frequency model IDs, which the Frequency case of SetFinishValue
				// reads back.
				comboBox.Items.Add(new ComboboxItem(model.ModelId, model.Name));
			}
		}

		public void SetCeilingTapList(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SetTapList(comboBox, _Project.Speaker.CeilingSpeaker);
		}

		public void SetSurfaceTapList(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SetTapList(comboBox, _Project.Speaker.SurfaceSpeaker);
		}

		public void SetWooferTapList(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SetTapList(comboBox, _Project.Speaker.Subwoofer);
		}

		/// <summary>機種のタップ一覧(インピーダンスに合うもの)</summary>
		private static void SetTapList(ComboBox comboBox, SpeakerGenre genre)
		{
			comboBox.Items.Clear();
			// The list is left empty when the genre has no current model.
			if (genre.CurrentModel == null)
			{
				return;
			}
			foreach (TapInfo tap in genre.CurrentModel.Taps)
			{
				comboBox.Items.Add(new ComboboxItem(tap.TapId, tap.Name));
			}
		}

		public void SetCeilingTapIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			// Selects the stored tap, so the box must already hold the list from the matching
			// tap-list method.
			SelectItem(comboBox, _Project.Finish.CeilingSpeaker.TapId);
		}

		public void SetSurfaceTapIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SelectItem(comboBox, _Project.Finish.SurfaceSpeaker.TapId);
		}

		public void SetSubwooferTapIndex(ComboBox comboBox, Cissca.Resources.Resources resources)
		{
			SelectItem(comboBox, _Project.Finish.Subwoofer.TapId);
		}

		/// <summary>確認画面のスピーカー区分と機種(1区分1行)</summary>
		public string GetConfirmSpeakerTypeString(Cissca.Resources.Resources resources)
		{
			string text = "";
			text += GetConfirmLine(_Project.Speaker.CeilingSpeaker, resources.GetString("CEILING"));
			text += GetConfirmLine(_Project.Speaker.SurfaceSpeaker, resources.GetString("SURFACE"));
			text += GetConfirmLine(_Project.Speaker.Subwoofer, resources.GetString("SUBWOOFER"));
			return text;
		}

		private static string GetConfirmLine(SpeakerGenre genre, string title)
		{
			// A genre adds a CRLF-terminated line only when it is available and has a current
			// model; otherwise it adds nothing, so the combined text can be empty.
			return genre.IsAvailable && genre.CurrentModel != null ? title + " : " + genre.CurrentModel.ModelName + "\r\n" : "";
		}
		#endregion

		/// <summary>
		/// 数値の範囲をチェックする。値はメートルの小数、または「フィート.インチ2桁」("12.03")。
		/// Both forms compare as plain decimals, because two inch digits keep the order.
		/// </summary>
		public static ResultValidateRange ValidateNumericRange(float min, float max, string value)
		{
			float number;
			// TryParse uses the current culture's number format, and anything it rejects is
			// reported as Other. High is tested before Low, so with min 1 and max 20, "12.03"
			// returns OK and "25" returns High.
			if (!float.TryParse(value, out number))
			{
				return ResultValidateRange.Other;
			}
			if (number > max)
			{
				return ResultValidateRange.High;
			}
			if (number < min)
			{
				return ResultValidateRange.Low;
			}
			return ResultValidateRange.OK;
		}
	}
}
