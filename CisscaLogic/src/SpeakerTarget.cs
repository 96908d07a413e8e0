/*
 * Wraps one speaker target's JSON token: its id, type, inside flag, distance, traveling time,
 * target point, and cover areas read from coverArea_0 up to m_nCoverArea.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class SpeakerTarget {
		JToken token;

		public readonly int Id;
		public readonly int Type;
		public readonly bool IsInside;
		public readonly float DistanceFromSpeaker;
		public readonly float TravelingTime;
		public readonly Vector3 TargetPoint;
		public readonly CoverArea[] CoverAreas = new CoverArea[0];

		/// <summary>
		/// Reads and writes m_bEnable in the kept token, so changes land in the JSON itself; any
		/// nonzero value counts as enabled.
		/// </summary>
		public bool Enabled {
			get { return (int)token["m_bEnable"] != 0; }
			set { token["m_bEnable"] = value ? 1 : 0; }
		}

		public SpeakerTarget(JToken src, Common common) {
			token = src;
			Id = (int)src["m_ID"];
			Type = (int)src["m_Type"];
			IsInside = (int)src["m_bInside"] != 0;
			DistanceFromSpeaker = (float)src["m_fDistancefromSp"];
			TravelingTime = (float)src["m_fTravelingTime"];
			TargetPoint = new Vector3(src, "mTargetPt_f", common);
			CoverAreas = new CoverArea[(int)src["m_nCoverArea"]];
			for (var i = 0; i < CoverAreas.Length; i++) CoverAreas[i] = new CoverArea(src["coverArea_" + i], common);
		}
	}
}
