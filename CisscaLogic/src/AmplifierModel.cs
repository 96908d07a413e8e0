/*
 * Builds an amplifier description from a JSON token: picture entries come from ampInfo_0 up to the
 * m_nPict count, and misc entries from ampMisc_0 up to m_nMisc. AllMiscs keeps every misc entry in
 * file order, and each one is also sorted by language into JaMiscs or EnMiscs. Miscs picks one of
 * these lists at read time from the shared option's IsJa flag.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace CisscaLogic {
	public class AmplifierModel {
		Common common;
		public readonly int ModelId;
		public readonly string FileName;
		public readonly string ModelName;
		public readonly ModelInfo[] Infos;
		public readonly ModelMisc[] AllMiscs;
		public readonly ModelMisc[] EnMiscs;
		public readonly ModelMisc[] JaMiscs;

		public ModelMisc[] Miscs { get { return common.Option.IsJa ? JaMiscs : EnMiscs; } }

		internal AmplifierModel(JToken src, Common common) {
			this.common = common;
			ModelId = (int)src["m_IDModel"];
			FileName = (string)src["m_NameFile"];
			ModelName = (string)src["m_NameModel"];
			Infos = new ModelInfo[(int)src["m_nPict"]];
			for (var i = 0; i < Infos.Length; i++) Infos[i] = new ModelInfo(src["ampInfo_" + i]);
			AllMiscs = new ModelMisc[(int)src["m_nMisc"]];
			var en = new List<ModelMisc>();
			var ja = new List<ModelMisc>();
			for (var i = 0; i < AllMiscs.Length; i++) {
				var misc = new ModelMisc(src["ampMisc_" + i]);
				// Any language other than "ja", including a missing one, goes into the English
				// list.
				AllMiscs[i] = misc;
				(misc.Language == "ja" ? ja : en).Add(misc);
			}
			EnMiscs = en.ToArray();
			JaMiscs = ja.ToArray();
		}
	}
}
