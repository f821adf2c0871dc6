/*
 * Quest step data naming the location whose quests get saved.
 */
using Newtonsoft.Json;

namespace DRARITEC.LeoTig.Quest {
	
	public class SaveStep : QuestStepData {
		public string LocationName;

		public SaveStep () {
		}

		/// <summary>
		/// Constant value, so kept out of JSON.
		/// </summary>
		[JsonIgnore]
		public string StepId {
			get { return "SaveStep"; }
		}
	}
}
