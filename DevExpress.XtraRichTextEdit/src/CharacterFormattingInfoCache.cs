/*
 * Cache of CharacterFormattingInfo records addressed by index. CreateDefaultItem supplies Times
 * New Roman at size 12. Add returns the index IndexOf finds, or else appends a clone, so later
 * edits to the caller's object do not alter the cache. Items of any other type give -1 and are not
 * stored.
 */
namespace DevExpress.XtraRichTextEdit {
	public class CharacterFormattingInfoCache : UniqueItemsCache {
		public CharacterFormattingInfoCache() {
		}
		protected override object CreateDefaultItem() {
			CharacterFormattingInfo result = new CharacterFormattingInfo();
			result.FontName = "Times New Roman"; ;
			result.FontSize = 12;
			return result;
		}
		public CharacterFormattingInfo this[int index] { get { return (CharacterFormattingInfo)Items[index]; } }
		protected override int AddItemCore(object item) {
			CharacterFormattingInfo info = item as CharacterFormattingInfo;
			if (info == null)
				return -1;
			return Items.Add(info.Clone());
		}
		public int Add(CharacterFormattingInfo item) {
			int index = Items.IndexOf(item);
			if (index < 0)
				return AddItemCore(item);
			return index;
		}
	}
}
