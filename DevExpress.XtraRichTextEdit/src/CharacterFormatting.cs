/*
 * Holds character formatting as two indexes into the DocumentManager's shared caches. One index
 * points to a value record (font name, size, style flags, colours). The other points to an options
 * record that says which of those values are actually set. Every setter clones the current record,
 * changes one value, and replaces the stored index with the one GetItemIndex returns for the
 * modified copy, so cached records are never edited in place. CharacterStyle adds inheritance from
 * a parent style for unset values, plus Changing and Changed events that BeginUpdate and EndUpdate
 * can batch.
 */
namespace DevExpress.XtraRichTextEdit {
	using System;
	using System.Drawing;
	using DevExpress.XtraRichTextEdit.Utils;

	public abstract class CharacterFormatting {
		/// <summary>
		/// Both indexes start at 0 until assigned, so a new instance reads the first item of each
		/// cache.
		/// </summary>
		int formattingInfoIndex;
		int formattingOptionsIndex;

		protected abstract DocumentManager DocumentManager { get; }
		internal int FormattingInfoIndex { get { return formattingInfoIndex; } set { formattingInfoIndex = value; } }
		internal int FormattingOptionsIndex { get { return formattingOptionsIndex; } set { formattingOptionsIndex = value; } }
		CharacterFormattingInfoCache CharacterFormattingInfoCache { get { return DocumentManager.CharacterFormattingInfoCache; } }
		internal CharacterFormattingInfo FormattingInfo { get { return CharacterFormattingInfoCache[formattingInfoIndex]; } }
		CharacterFormattingOptionsCache OptionsCache { get { return DocumentManager.CharacterFormattingOptionsCache; } }
		protected internal virtual CharacterFormattingOptions FormattingOptions { get { return OptionsCache[formattingOptionsIndex]; } }

		protected virtual string GetFontName() {
			return FormattingInfo.FontName;
		}
		protected void SetFontNameCore(string val) {
			// Compares against this object's stored value, not the inherited one from GetFontName.
			// An equal value still goes through when UseFontName is false, so assigning it marks
			// the property as explicitly set. OnChanging runs before the change and OnFontChanged
			// runs after it.
			if (FormattingInfo.FontName != val || !FormattingOptions.UseFontName) {
				OnChanging();
				SetFontName(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontName(string val) {
			// Both indexes are replaced together: the info copy carries the new name and the
			// options copy has UseFontName switched on. Updating only one of them would leave the
			// new name ignored by CharacterStyle, or would mark the old name as explicit.
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontName = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontName = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual int GetFontSize() {
			return FormattingInfo.FontSize;
		}
		protected void SetFontSizeCore(int val) {
			// Sizes of zero or below throw before any notification or index change. For example, 0
			// is rejected and 1 is accepted.
			if (val <= 0)
				Exceptions.ThrowArgumentException("FontSize", val);
			if (FormattingInfo.FontSize != val || !FormattingOptions.UseFontSize) {
				OnChanging();
				SetFontSize(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontSize(int val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontSize = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontSize = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual bool GetFontBold() {
			return FormattingInfo.FontBold;
		}
		protected void SetFontBoldCore(bool val) {
			if (FormattingInfo.FontBold != val || !FormattingOptions.UseFontBold) {
				OnChanging();
				SetFontBold(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontBold(bool val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontBold = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontBold = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual bool GetFontItalic() {
			return FormattingInfo.FontItalic;
		}
		protected void SetFontItalicCore(bool val) {
			if (FormattingInfo.FontItalic != val || !FormattingOptions.UseFontItalic) {
				OnChanging();
				SetFontItalic(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontItalic(bool val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontItalic = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontItalic = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual bool GetFontStrikeout() {
			return FormattingInfo.FontStrikeout;
		}
		protected void SetFontStrikeoutCore(bool val) {
			if (FormattingInfo.FontStrikeout != val || !FormattingOptions.UseFontStrikeout) {
				OnChanging();
				SetFontStrikeout(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontStrikeout(bool val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontStrikeout = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontStrikeout = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual bool GetFontUnderline() {
			return FormattingInfo.FontUnderline;
		}
		protected void SetFontUnderlineCore(bool val) {
			if (FormattingInfo.FontUnderline != val || !FormattingOptions.UseFontUnderline) {
				OnChanging();
				SetFontUnderline(val);
				OnFontChanged();
			}
		}
		protected virtual void SetFontUnderline(bool val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.FontUnderline = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseFontUnderline = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual bool GetAllCaps() {
			return FormattingInfo.AllCaps;
		}
		protected void SetAllCapsCore(bool val) {
			if (FormattingInfo.AllCaps != val || !FormattingOptions.UseAllCaps) {
				OnChanging();
				SetAllCaps(val);
				OnFontChanged();
			}
		}
		protected virtual void SetAllCaps(bool val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.AllCaps = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseAllCaps = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual Color GetForeColor() {
			return FormattingInfo.ForeColor;
		}
		protected void SetForeColorCore(Color val) {
			// Color inequality also compares named-colour state as well as ARGB. A known colour
			// and a FromArgb colour with the same ARGB value therefore count as different and go
			// through the change path. Colour setters call OnChanged directly rather than
			// OnFontChanged.
			if (FormattingInfo.ForeColor != val || !FormattingOptions.UseForeColor) {
				OnChanging();
				SetForeColor(val);
				OnChanged();
			}
		}
		protected virtual void SetForeColor(Color val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.ForeColor = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseForeColor = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual Color GetBackColor() {
			return FormattingInfo.BackColor;
		}
		protected void SetBackColorCore(Color val) {
			if (FormattingInfo.BackColor != val || !FormattingOptions.UseBackColor) {
				OnChanging();
				SetBackColor(val);
				OnChanged();
			}
		}
		protected virtual void SetBackColor(Color val) {
			CharacterFormattingInfo newFormattingInfo = FormattingInfo.Clone();
			newFormattingInfo.BackColor = val;
			formattingInfoIndex = CharacterFormattingInfoCache.GetItemIndex(newFormattingInfo);
			CharacterFormattingOptions newFormattingOptions = FormattingOptions.Clone();
			newFormattingOptions.UseBackColor = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(newFormattingOptions);
		}
		protected virtual void OnChanging() {
		}
		/// <summary>
		/// Font-related setters (name, size, bold, italic, strikeout, underline, caps) route
		/// through here, so an override can react to font changes alone. By default it just
		/// forwards to OnChanged.
		/// </summary>
		protected virtual void OnFontChanged() {
			OnChanged();
		}
		protected virtual void OnChanged() {
		}
	}

	/// <summary>
	/// Style-level character formatting. Any value whose Use flag is off is read from the owner's
	/// parent style, and changes are reported through events that can be batched.
	/// </summary>
	public class CharacterStyle : CharacterFormatting {
		StyleBase owner;
		EventHandler onChanging;
		EventHandler onChanged;
		/// <summary>
		/// Nesting depth of BeginUpdate calls; any value above zero locks notifications.
		/// </summary>
		int suspendCount = 0;
		/// <summary>
		/// Records whether a change happened inside the current outermost update block.
		/// </summary>
		bool changed;

		public CharacterStyle(StyleBase owner) {
			// The owner is required because both DocumentManager and ParentStyle are read through
			// it on every access.
			if (owner == null)
				Exceptions.ThrowArgumentException("owner", owner);
			this.owner = owner;
		}
		protected override DocumentManager DocumentManager { get { return owner.DocumentManager; } }
		/// <summary>
		/// Read only for values whose Use flag is off. Resolution follows the owner's ParentStyle
		/// chain until some style has the flag set, so the chain must reach a style with that
		/// option set.
		/// </summary>
		CharacterStyle ParentStyle { get { return owner.ParentStyle.CharacterStyle; } }
		public string FontName {
			get { return GetFontName(); }
			set { SetFontNameCore(value); }
		}
		public int FontSize {
			get { return GetFontSize(); }
			set { SetFontSizeCore(value); }
		}
		public bool FontBold {
			get { return GetFontBold(); }
			set { SetFontBoldCore(value); }
		}
		public bool FontItalic {
			get { return GetFontItalic(); }
			set { SetFontItalicCore(value); }
		}
		public bool FontStrikeout {
			get { return GetFontStrikeout(); }
			set { SetFontStrikeoutCore(value); }
		}
		public bool FontUnderline {
			get { return GetFontUnderline(); }
			set { SetFontUnderlineCore(value); }
		}
		public bool AllCaps {
			get { return GetAllCaps(); }
			set { SetAllCapsCore(value); }
		}
		public Color ForeColor {
			get { return GetForeColor(); }
			set { SetForeColorCore(value); }
		}
		public Color BackColor {
			get { return GetBackColor(); }
			set { SetBackColorCore(value); }
		}
		protected override string GetFontName() {
			// Example: with UseFontName false, any name stored in this style's info record is
			// ignored and the parent's FontName is returned, which may itself recurse further up
			// the chain.
			if (!FormattingOptions.UseFontName)
				return ParentStyle.FontName;
			return base.GetFontName();
		}
		protected override int GetFontSize() {
			if (!FormattingOptions.UseFontSize)
				return ParentStyle.FontSize;
			return base.GetFontSize();
		}
		protected override bool GetFontBold() {
			if (!FormattingOptions.UseFontBold)
				return ParentStyle.FontBold;
			return base.GetFontBold();
		}
		protected override bool GetFontItalic() {
			if (!FormattingOptions.UseFontItalic)
				return ParentStyle.FontItalic;
			return base.GetFontItalic();
		}
		protected override bool GetFontStrikeout() {
			if (!FormattingOptions.UseFontStrikeout)
				return ParentStyle.FontStrikeout;
			return base.GetFontStrikeout();
		}
		protected override bool GetFontUnderline() {
			if (!FormattingOptions.UseFontUnderline)
				return ParentStyle.FontUnderline;
			return base.GetFontUnderline();
		}
		protected override bool GetAllCaps() {
			if (!FormattingOptions.UseAllCaps)
				return ParentStyle.AllCaps;
			return base.GetAllCaps();
		}
		protected override Color GetForeColor() {
			if (!FormattingOptions.UseForeColor)
				return ParentStyle.ForeColor;
			return base.GetForeColor();
		}
		protected override Color GetBackColor() {
			if (!FormattingOptions.UseBackColor)
				return ParentStyle.BackColor;
			return base.GetBackColor();
		}
		public event EventHandler Changing {
			add { onChanging += value; }
			remove { onChanging -= value; }
		}
		public event EventHandler Changed {
			add { onChanged += value; }
			remove { onChanged -= value; }
		}
		protected override void OnChanging() {
			// Inside an update block, only the first change raises Changing and later changes
			// return early. Outside a block, every change raises it.
			if (IsUpdateLocked) {
				if (!changed) {
					this.changed = true;
				}
				else
					return;
			}
			RaiseOnChanging();
		}
		void RaiseOnChanging() {
			if (onChanging != null)
				onChanging(this, EventArgs.Empty);
		}
		protected override void OnChanged() {
			// Changed is suppressed while updates are locked. EndUpdate raises it once when the
			// outermost block closes after at least one change.
			if (IsUpdateLocked) {
				return;
			}
			if (onChanged != null)
				onChanged(this, EventArgs.Empty);
		}
		public bool IsUpdateLocked { get { return suspendCount > 0; } }
		public void BeginUpdate() {
			// Only the outermost BeginUpdate clears the flag, so nested blocks share it. Example:
			// Begin, Begin, set FontBold, End, End raises Changing once at the set and Changed
			// once at the final End.
			if (!IsUpdateLocked)
				this.changed = false;
			this.suspendCount++;
		}
		public void EndUpdate() {
			// An EndUpdate with no matching BeginUpdate is ignored, which keeps suspendCount from
			// going negative.
			if (IsUpdateLocked) {
				this.suspendCount--;
				if (!IsUpdateLocked && this.changed)
					this.OnChanged();
			}
		}
	}
}
