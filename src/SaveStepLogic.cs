/*
 * Runs a save step: the first run flags it completed and asks QuestSystem to save under
 * LocationName plus "Quests"; every run then completes without emitting a value.
 */
using UniRx;
using UnityDI;

namespace DRARITEC.LeoTig.Quest {
	public class SaveStepLogic : IQuestStep, IDependent {
		private SaveStep _data;

		public SaveStepLogic () {
		}

		[Dependency]
		public QuestSystem QuestSystem { get; set; }

		public void Init (QuestStepData data) {
			_data = data as SaveStep;
		}

		public QuestStepData Data {
			get { return _data; }
		}

		public void OnInjected () {
		}

		public IObservable<Unit> RunStep () {
			return Observable.Create<Unit>(obs => {
				if (!_data.IsCompleted) {
					_data.IsCompleted = true;
					// For example, LocationName "Forest" gives "ForestQuests".
					QuestSystem.SaveQuests(_data.LocationName + "Quests");
				}
				obs.OnCompleted();
				return Disposable.Empty;
			});
		}
	}
}
