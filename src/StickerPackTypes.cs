/*
 * Kinds of sticker pack, held in a reward step's PackType and saved with it.
 */
namespace DRARITEC.LeoTig.Quest {
	public enum StickerPackTypes {
		Common,
		Rare
	}
}
