/*
 * Reads a layer's id and type, plus its speaker group ids, each taken from the spID field of
 * IDSpG_0 up to m_nSpG.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class SpeakerLayer {
		public readonly int Id;
		public readonly int Type;
		public readonly int[] SpGIds;

		public SpeakerLayer(JToken src) {
			Id = (int)src["m_ID"];
			Type = (int)src["m_Type"];
			SpGIds = new int[(int)src["m_nSpG"]];
			for (var i = 0; i < SpGIds.Length; i++) {
				var item = src["IDSpG_" + i];
				SpGIds[i] = (int)item["spID"];
			}
		}
	}
}
