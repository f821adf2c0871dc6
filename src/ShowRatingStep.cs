/*
 * Quest step data adding no fields of its own to QuestStepData.
 */
using Newtonsoft.Json;

namespace DRARITEC.LeoTig.Quest {
	public class ShowRatingStep : QuestStepData {

		public ShowRatingStep () {
		}
	}
}
