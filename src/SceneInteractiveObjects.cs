/*
 * Ids that link quest steps to the VisualObjects they restyle; None is the default.
 */
namespace DRARITEC.LeoTig.Quest {
	public enum SceneInteractiveObjects {
		None,
		Tree,
		Stone
	}
}
