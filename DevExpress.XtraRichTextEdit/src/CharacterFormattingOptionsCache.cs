/*
 * Cache of CharacterFormattingOptions flag sets addressed by index. InitItems runs the base setup
 * and then appends an entry built from Mask.UseAll, which RootCharacterFormattingOptionIndex
 * expects at index 1. The base setup must therefore leave exactly one item in front of it. When
 * the item is new, Add stores the caller's object itself, whereas AddItemCore stores a clone.
 */
namespace DevExpress.XtraRichTextEdit {
	public class CharacterFormattingOptionsCache : UniqueItemsCache {
		internal const int RootCharacterFormattingOptionIndex = 1;
		public CharacterFormattingOptionsCache() {
		}
		public CharacterFormattingOptions this[int index] { get { return (CharacterFormattingOptions)Items[index]; } }
		protected override void InitItems() {
			base.InitItems();
			AddRootStyleOptions();
		}
		protected override object CreateDefaultItem() {
			return new CharacterFormattingOptions();
		}
		void AddRootStyleOptions() {
			Items.Add(new CharacterFormattingOptions(CharacterFormattingOptions.Mask.UseAll));
		}
		protected override int AddItemCore(object item) {
			CharacterFormattingOptions options = item as CharacterFormattingOptions;
			if (options == null)
				return -1;
			return Items.Add(options.Clone());
		}
		public int Add(CharacterFormattingOptions item) {
			int index = Items.IndexOf(item);
			if (index < 0)
				return Items.Add(item);
			return index;
		}
	}
}
