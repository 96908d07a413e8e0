/*
 * Reads a list's default model id and its model ids, taken from listSp_ID_0 up to m_nSp.
 */
using Newtonsoft.Json.Linq;
using System;

namespace CisscaLogic {
	public class SpeakerListItem {
		public readonly int DefaultModelId;
		public readonly int[] ModelIds;
		public int SpeakerType;

		internal SpeakerListItem(JToken src) {
			DefaultModelId = (int)src["defaultSpID"];
			ModelIds = new int[(int)src["m_nSp"]];
			for (var i = 0; i< ModelIds.Length; i++) {
				var item = src["listSp_ID_" + i];
				ModelIds[i] = (int)item["spID"];
			}
		}

		/// <summary>
		/// Returns the position of the model id in ModelIds, or -1 if it is absent; if the id is
		/// duplicated, the first position is returned.
		/// </summary>
		public int IndexOf(int modelId) { return Array.IndexOf(ModelIds, modelId); }
	}
}
