/*
 * Quest step data: target interactive object id and material postfix.
 */
namespace DRARITEC.LeoTig.Quest {
	public class SetMaterialStep : QuestStepData {

		public SceneInteractiveObjects VisualObjectId;
		public string MaterialPostfix;

		public SetMaterialStep () {
		}
	}
}
