using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using UniRx;
using UnityDI;

namespace DRARITEC.LeoTig.Quest {
	/// <summary>
	/// Holds the running quest's steps; runs them in order and saves them.
	/// </summary>
	public class QuestSystem {
		public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

		public List<QuestStepData> Steps { get; set; }

		public IObservable<Unit> RunQuest () {
			return Steps.Select(RunStep).Concat();
		}

		// Data with no "Logic" class beside it is passed over.
		private IObservable<Unit> RunStep (QuestStepData data) {
			var type = Type.GetType(data.GetType().FullName + "Logic");
			if (type == null) {
				return Observable.Empty<Unit>();
			}
			var logic = (IQuestStep)Activator.CreateInstance(type);
			Container.BuildUp(logic, this);
			logic.Init(data);
			return logic.RunStep();
		}

		public void SaveQuests (string key) {
			File.WriteAllText(key + ".json", JsonConvert.SerializeObject(Steps, JsonSettings));
		}
	}
}
