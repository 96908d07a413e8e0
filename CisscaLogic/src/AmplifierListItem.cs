/*
 * Reads an amplifier model id from a JSON token's m_nAmpModel field.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class AmplifierListItem {
		public readonly int ModelId;

		internal AmplifierListItem(JToken src) {
			ModelId = (int)src["m_nAmpModel"];
		}
	}
}
