/*
 * Holds one language-tagged title and value pair read from JSON; the model classes sort these
 * entries by Language.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic {
	public class ModelMisc {
		public readonly string Language;
		public readonly string Title;
		public readonly string Value;

		internal ModelMisc(JToken src) {
			Language = (string)src["m_Lang"];
			Title = (string)src["m_Title"];
			Value = (string)src["m_Value"];
		}
	}
}
