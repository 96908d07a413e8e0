/*
 * Builds a speaker model from JSON, reading picture and misc entries the same way as amplifiers
 * but with speakerInfo_ and speakerMisc_ keys, and also reads every tap from speakerTap_0 up to
 * m_nTap. Taps filters AllTaps again on each read: SpeakerType picks which of the shared ceiling,
 * surface or woofer low-impedance flags applies, and that flag keeps either the taps at or below
 * IMPEDANCE_LO_MAX or the taps above it.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace CisscaLogic {
	public class SpeakerModel {
		/// <summary>
		/// This is the boundary in the tap's impedance units; a tap of exactly 16 counts as low
		/// impedance.
		/// </summary>
		public const int IMPEDANCE_LO_MAX = 16;
		Common common;

		public readonly int ModelId;
		public readonly string FileName;
		public readonly string ModelName;
		public readonly float DirectivityAngle;
		public readonly int MaximumNumber;
		public readonly string Height;
		public readonly ModelInfo[] Infos;
		public readonly ModelMisc[] AllMiscs;
		public readonly ModelMisc[] EnMiscs;
		public readonly ModelMisc[] JaMiscs;
		public readonly TapInfo[] AllTaps;
		public int SpeakerType;

		public TapInfo[] Taps {
			get {
				var l = new List<TapInfo>();
				foreach (var i in AllTaps) {
					var b = false;
					// A SpeakerType that matches none of the three cases leaves b false, so Taps
					// comes back empty.
					switch (SpeakerType) {
					// With low impedance on, taps of 8 and 16 pass and a tap of 100 is dropped;
					// with it off, only the 100 tap passes.
					case SpeakerGenre.CeilingType: b = common.IsCeilingLoImpedance ? i.Impedance <= IMPEDANCE_LO_MAX : i.Impedance > IMPEDANCE_LO_MAX; break;
					case SpeakerGenre.SurfaceType: b = common.IsSurfaceLoImpedance ? i.Impedance <= IMPEDANCE_LO_MAX : i.Impedance > IMPEDANCE_LO_MAX; break;
					case SpeakerGenre.SubwooferType: b = common.IsWooferLoImpedance ? i.Impedance <= IMPEDANCE_LO_MAX : i.Impedance > IMPEDANCE_LO_MAX; break;
					}
					if (b) l.Add(i);
				}
				return l.ToArray();
			}
		}
		public ModelMisc[] Miscs { get { return common.Option.IsJa ? JaMiscs : EnMiscs; } }

		internal SpeakerModel(JToken src, Common common) {
			this.common = common;
			ModelId = (int)src["m_IDModel"];
			FileName = (string)src["m_NameFile"];
			ModelName = (string)src["m_NameModel"];
			DirectivityAngle = (float)src["m_fDirectivityAngle"];
			MaximumNumber = (int)src["m_MaximumNumber"];
			Height = (string)src["m_Height"];
			Infos = new ModelInfo[(int)src["m_nPict"]];
			for (var i = 0; i < Infos.Length; i++) Infos[i] = new ModelInfo(src["speakerInfo_" + i]);
			AllMiscs = new ModelMisc[(int)src["m_nMisc"]];
			var en = new List<ModelMisc>();
			var ja = new List<ModelMisc>();
			for (var i = 0; i < AllMiscs.Length; i++) {
				var misc = new ModelMisc(src["speakerMisc_" + i]);
				AllMiscs[i] = misc;
				(misc.Language == "ja" ? ja : en).Add(misc);
			}
			EnMiscs = en.ToArray();
			JaMiscs = ja.ToArray();
			AllTaps = new TapInfo[(int)src["m_nTap"]];
			for (var i = 0; i < AllTaps.Length; i++) AllTaps[i] = new TapInfo(src["speakerTap_" + i]);
		}
	}
}
