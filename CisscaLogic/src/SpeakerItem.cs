/*
 * Wraps one placed speaker's JSON token: its ids, global and upper positions and angles, and its
 * targets read from spTarget_0 up to spTarget_size.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class SpeakerItem {
		/// <summary>
		/// The token is kept so that Enabled reads and writes m_bEnable live, and setting it stores
		/// 1 or 0 in the underlying JSON.
		/// </summary>
		JToken token;

		public readonly int Id;
		public readonly int ModelId;
		public readonly int TapId;
		public readonly Vector3 GlobalPos;
		public readonly Rotation3 GlobalAngle;
		public readonly Vector3 UpperPos;
		public readonly Rotation3 UpperAngle;
		public readonly SpeakerTarget[] Targets;

		public bool Enabled {
			get { return (int)token["m_bEnable"] != 0; }
			set { token["m_bEnable"] = value ? 1 : 0; }
		}

		public SpeakerItem(JToken src, Common common) {
			token = src;
			Id = (int)src["m_ID"];
			ModelId = (int)src["m_IDModel"];
			TapId = (int)src["m_IDTap"];
			GlobalPos = new Vector3(src, "Pos_glb_f", common);
			GlobalAngle = new Rotation3(src, "Agl_glb_f", common);
			UpperPos = new Vector3(src, "Pos_upper_f", common);
			UpperAngle = new Rotation3(src, "Agl_upper_f", common);
			Targets = new SpeakerTarget[(int)src["spTarget_size"]];
			for (var i = 0; i < Targets.Length; i++) Targets[i] = new SpeakerTarget(src["spTarget_" + i], common);
		}
	}
}
