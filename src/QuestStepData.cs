namespace DRARITEC.LeoTig.Quest {
	/// <summary>
	/// Base of every quest step's data; IsCompleted is saved with it.
	/// </summary>
	public abstract class QuestStepData {
		public bool IsCompleted { get; set; }
	}
}
