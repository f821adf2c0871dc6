/*
 * Logic for one quest step: Init receives its data, then RunStep runs it.
 */
using UniRx;

namespace DRARITEC.LeoTig.Quest {
	public interface IQuestStep {
		QuestStepData Data { get; }

		void Init (QuestStepData data);

		IObservable<Unit> RunStep ();
	}
}
