/*
 * Switches the material on every scene VisualObject whose interactive id matches the step's
 * VisualObjectId, only while the step isn't completed. The postfix only picks highlighted or
 * normal material; afterwards the step is flagged completed and the observable completes without
 * values.
 */
using UniRx;
using UnityDI;
using System.Linq;

namespace DRARITEC.LeoTig.Quest {
    public class SetMaterialStepLogic : IQuestStep, IDependent {
        private SetMaterialStep _data;

        public SetMaterialStepLogic() {
        }

        public QuestStepData Data {
            get { return _data; }
        }

        public void Init(QuestStepData data) {
            _data = data as SetMaterialStep;
        }

        public void OnInjected() {
        }

        public IObservable<Unit> RunStep() {
            return Observable.Create<Unit>(obs => {
                if (_data.IsCompleted) {
                    obs.OnCompleted();
                    return Disposable.Empty;
                }

                // Where is lazy and filters inside the chosen loop; no matches means nothing
                // changes.
                var objects =
                    UnityEngine.Object.FindObjectsOfType<VisualObject>()
                        .Where(o => o.InteractiveObjectId == _data.VisualObjectId);

                // A case-sensitive match: "RedOutline" selects the highlighted material; any other
                // postfix, such as "Default", selects the normal one.
                if (_data.MaterialPostfix.Contains("Outline")) {
                    foreach (var visualObject in objects) {
                        visualObject.SetHighlightedMaterial();
                    }
                }
                else {
                    foreach (var visualObject in objects) {
                        visualObject.SetNormalMaterial();
                    }
                }

                _data.IsCompleted = true;
                obs.OnCompleted();
                return Disposable.Empty;
            });
        }
    }
}
