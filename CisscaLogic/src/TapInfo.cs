/*
 * Reads one speaker tap from JSON: its id, connection type id, name, impedance, and m_fPRP as
 * PowerRatingProgram; SpeakerModel.Taps filters taps on Impedance.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class TapInfo {
		public readonly int TapId;
		public readonly int ConnectTypeId;
		public readonly string Name;
		public readonly float Impedance;
		public readonly float PowerRatingProgram;

		internal TapInfo(JToken src) {
			TapId = (int)src["m_ID"];
			ConnectTypeId = (int)src["m_IDCnctType"];
			Name = (string)src["m_Name"];
			Impedance = (float)src["m_fImpedance"];
			PowerRatingProgram = (float)src["m_fPRP"];
		}
	}
}
