/*
 * Holds one coverage ellipse read from JSON, keyed by a dB id.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class CoverArea {
		Common common;
		public readonly int DBId;
		readonly float radiusX;
		readonly float radiusY;
		/// <summary>
		/// The radii are stored as read, and each get converts them through the shared option's
		/// ToDispSize, so an option change takes effect without reloading.
		/// </summary>
		public float RadiusX { get { return common.Option.ToDispSize(radiusX); } }
		public float RadiusY { get { return common.Option.ToDispSize(radiusY); } }

		internal CoverArea(JToken src, Common common) {
			this.common = common;
			DBId = (int)src["m_IDdB"];
			radiusX = (float)src["m_fRa"];
			radiusY = (float)src["m_fRb"];
		}
	}
}
