using UnityEngine;

namespace DRARITEC.LeoTig.Quest {
	/// <summary>
	/// Scene object that quest steps restyle by its id.
	/// </summary>
	public class VisualObject : MonoBehaviour {
		public SceneInteractiveObjects InteractiveObjectId;
		public Renderer Renderer;
		public Material NormalMaterial;
		public Material HighlightedMaterial;

		public void SetHighlightedMaterial () {
			Renderer.sharedMaterial = HighlightedMaterial;
		}

		public void SetNormalMaterial () {
			Renderer.sharedMaterial = NormalMaterial;
		}
	}
}
