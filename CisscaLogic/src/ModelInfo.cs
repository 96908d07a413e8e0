/*
 * Pairs a picture path with its info text, both read from JSON.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class ModelInfo {
		public readonly string Path;
		public readonly string Info;

		internal ModelInfo(JToken src) {
			Path = (string)src["m_NamePicture"];
			Info = (string)src["m_PictureInfo"];
		}
	}
}
