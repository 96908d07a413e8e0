/*
 * Copies one application entry's frequency id, model id, file and model names, and target SPL from
 * a JSON token into read-only fields.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class ApplicationModel {
		public readonly int FreqId;
		public readonly int ModelId;
		public readonly string FileName;
		public readonly string ModelName;
		public readonly float TargetSPL;

		internal ApplicationModel(JToken src) {
			FreqId = (int)src["m_IDFreq"];
			ModelId = (int)src["m_IDModel"];
			FileName = (string)src["m_NameFile"];
			ModelName = (string)src["m_NameModel"];
			TargetSPL = (float)src["m_fTargetSPL"];
		}
	}
}
