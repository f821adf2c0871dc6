/*
 * Quest step data naming a sticker pack type, predefined stickers and reward window content.
 */
using Newtonsoft.Json;

namespace DRARITEC.LeoTig.Quest {
	public class RewardStep : QuestStepData {

		public RewardStep () {
		}

		public StickerPackTypes PackType { get; set; }

		public string[] PredefinedStickers { get; set; }

		public string RewardWindowContent { get; set; }

	}
}
