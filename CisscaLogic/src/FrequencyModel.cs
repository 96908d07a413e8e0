/*
 * Reads one frequency entry from JSON: its id, octave-band id, curve id, name, and m_iCntFreq,
 * which is cast to float.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class FrequencyModel {
		public readonly int ModelId;
		public readonly int BandId;
		public readonly int CurveId;
		public readonly string Name;
		public readonly float FreqCount;

		internal FrequencyModel(JToken src) {
			ModelId = (int)src["m_ID"];
			BandId = (int)src["m_Freq_IDOctBand"];
			CurveId = (int)src["m_IDCurve"];
			Name = (string)src["m_Name"];
			FreqCount = (float)src["m_iCntFreq"];
		}
	}
}
