/*
 * Describes border sides as pairs of indices into two document-wide caches held by
 * DocumentManager. One cache holds line style, width and color values. The other holds bit masks
 * that say which of those values are set explicitly. A BorderSideFormatting setter clones the
 * current entries, changes one field, sets the matching mask bit and keeps the indices the caches
 * return. Accessors read a value only when its bit is set; otherwise they ask the parent style's
 * accessor for the same side. BorderStyle owns eight sides, turns their notifications into its own
 * Changing and Changed events, and batches them between BeginUpdate and EndUpdate.
 */
using System;
using System.Collections;
using DevExpress.XtraRichTextEdit.Utils;
namespace DevExpress.XtraRichTextEdit {
	#region BorderSideFormattingInfo
	/// <summary>
	/// Value holder for one border side, compared by value in Equals so that equal entries can be
	/// matched inside BorderSideFormattingInfoCache.
	/// </summary>
	public class BorderSideFormattingInfo {
		BorderLineStyle lineStyle;
		int lineWidth;
		System.Drawing.Color color;
/// <summary>
/// Defaults are no line style, width 1 and an empty color; the width starts at 1 because the setter
/// rejects anything below 1.
/// </summary>
public BorderSideFormattingInfo() {
			this.lineStyle = BorderLineStyle.None;
			this.lineWidth = 1;
			this.color = System.Drawing.Color.Empty;
		}
		public BorderLineStyle LineStyle { get { return lineStyle; } set { lineStyle = value; }}
		public int LineWidth { 
			get { return lineWidth; } 
			set {
				// Zero and negative widths are rejected, and since CopyFrom goes through this
				// setter, copies are checked too.
				if (value <= 0)
					Exceptions.ThrowArgumentException("LineWidth", value);
				lineWidth = value; 
			}
		}
		public System.Drawing.Color Color { get { return color; } set { color = value; }}
		/// <summary>
		/// Builds a default instance and overwrites all three fields through CopyFrom, so the copy
		/// equals the source without being the same object.
		/// </summary>
		public BorderSideFormattingInfo Clone() {
			BorderSideFormattingInfo result = new BorderSideFormattingInfo();
			result.CopyFrom(this);
			return result;
		}
		/// <summary>
		/// Casts without a type check, then compares width, style and color; two default instances
		/// are equal.
		/// </summary>
		public override bool Equals(object obj) {
			BorderSideFormattingInfo info = (BorderSideFormattingInfo)obj;
			return LineWidth == info.LineWidth &&
				LineStyle == info.LineStyle &&
				Color == info.Color;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
public void CopyFrom(BorderSideFormattingInfo info) {
			this.LineWidth = info.LineWidth;
			this.LineStyle = info.LineStyle;
			this.Color = info.Color;
		}
	}
	#endregion
	/// <summary>
	/// Cache of BorderSideFormattingInfo entries that BorderSideFormatting refers to by index.
	/// </summary>
	public class BorderSideFormattingInfoCache : UniqueItemsCache {
		public BorderSideFormattingInfoCache() {
		}
#region Accessors
		/// <summary>
		/// Hides the base indexer with a typed one; the index must be a valid position in Items.
		/// </summary>
		public new BorderSideFormattingInfo this[int index] { get { return (BorderSideFormattingInfo)((IList)this.Items)[index]; } }
#endregion
#region Populate/Fill
		protected override object CreateDefaultItem() {
			BorderSideFormattingInfo result = new BorderSideFormattingInfo();
			return result;
		}
		#endregion
		/// <summary>
		/// Anything that is not a BorderSideFormattingInfo yields -1 and is not stored; otherwise a
		/// clone is appended, so later edits to the caller's object leave the cached entry
		/// unchanged.
		/// </summary>
		protected override int AddItemCore(object item) {
			BorderSideFormattingInfo info = item as BorderSideFormattingInfo;
			if (info == null)
				return -1;
			return Items.Add(info.Clone());
		}
		/// <summary>
		/// Returns the index of an entry equal to item by Equals if there is one; otherwise appends
		/// item itself, not a clone, and returns its new position.
		/// </summary>
		public int Add(BorderSideFormattingInfo item) {
			int i = Items.IndexOf(item);
			if (i < 0)
				return Items.Add(item);
			else
				return i;
		}
	}
	#region BorderSideFormattingOptions
	/// <summary>
	/// Bit mask recording which of the three side values are set explicitly; an accessor takes a
	/// value whose bit is clear from its parent accessor.
	/// </summary>
	public class BorderSideFormattingOptions {
		Mask val;
		internal Mask Value { get { return val; } set { val = value; } }
		public bool UseLineStyle { get { return GetVal(Mask.UseLineStyle); } set { SetVal(Mask.UseLineStyle, value); } }
		public bool UseLineWidth { get { return GetVal(Mask.UseLineWidth); } set { SetVal(Mask.UseLineWidth, value); } }
		public bool UseColor { get { return GetVal(Mask.UseColor); } set { SetVal(Mask.UseColor, value); } }
		/// <summary>
		/// Setting ORs the bit in, and clearing ANDs with its complement. Example: from UseAll,
		/// clearing UseColor (4) leaves 0x7FFFFFFB, so UseLineStyle and UseLineWidth still read
		/// true.
		/// </summary>
		private void SetVal(Mask mask, bool bitVal) {
			if (bitVal)
				this.val |= mask;
			else
				val = (Mask)((int)val & ~(int)mask);
		}
		/// <summary>
		/// True when any bit of mask is present in val.
		/// </summary>
		private bool GetVal(Mask mask) {
			return ((val & mask) != 0);
		}
/// <summary>
/// A new instance holds 0 (UseNone), so every Use property reads false.
/// </summary>
public BorderSideFormattingOptions() {
		}
		internal BorderSideFormattingOptions(Mask val) {
			this.val = val;
		}
		public BorderSideFormattingOptions Clone() {
			return new BorderSideFormattingOptions(val);
		}
		/// <summary>
		/// Equal when the raw mask values match; GetHashCode returns that same value, so equal
		/// options hash alike.
		/// </summary>
		public override bool Equals(object obj) {
			BorderSideFormattingOptions options = (BorderSideFormattingOptions)obj;
			return options.Value == this.Value;
		}
		public override int GetHashCode() {
			return (int)Value;
		}
		#region Mask
		/// <summary>
		/// Single-bit flags 1, 2 and 4. UseAll is Int32.MaxValue, which is every bit but the sign
		/// bit, so all three flags test true.
		/// </summary>
		public enum Mask {
			UseNone			 = 0,
			UseLineStyle	 = 1,
			UseLineWidth	 = 2,
			UseColor		 = 4,
			UseAll			 = Int32.MaxValue
		}
		#endregion
	}
	#endregion
	#region BorderSideFormattingOptionsCache
	/// <summary>
	/// Cache of option masks that BorderSideFormatting refers to by index.
	/// </summary>
	public class BorderSideFormattingOptionsCache : UniqueItemsCache {
		/// <summary>
		/// Names the expected position of the root entry added by AddRootStyleOptions.
		/// </summary>
		internal const int RootBorderSideFormattingOptionIndex = 1;
		public BorderSideFormattingOptionsCache() {
		}
#region Accessors
		public new BorderSideFormattingOptions this[int index] { get { return (BorderSideFormattingOptions)((IList)this.Items)[index]; } }
#endregion
		/// <summary>
		/// The root entry is appended after base.InitItems has filled the list, so its position
		/// depends on how many items that call adds.
		/// </summary>
		protected override void InitItems() {
			base.InitItems();
			AddRootStyleOptions();
		}
		protected override object CreateDefaultItem() {
			return new BorderSideFormattingOptions();
		}
		/// <summary>
		/// The root entry has every Use flag set.
		/// </summary>
		void AddRootStyleOptions() {
			Items.Add(new BorderSideFormattingOptions(BorderSideFormattingOptions.Mask.UseAll));
		}
/// <summary>
/// Same contract as the info cache: other types give -1, and a clone is appended for a valid mask.
/// </summary>
protected override int AddItemCore(object item) {
			BorderSideFormattingOptions options = item as BorderSideFormattingOptions;
			if (options == null)
				return -1;
			return this.Items.Add(options.Clone());
		}
		/// <summary>
		/// Returns the index of an equal mask if one is present; otherwise appends item itself and
		/// returns its new position.
		/// </summary>
		public int Add(BorderSideFormattingOptions item) {
			int i = Items.IndexOf(item);
			if (i < 0)
				return Items.Add(item);
			else
				return i;
		}
	}
	#endregion
	#region BorderSideFormatting (abstract class)
	/// <summary>
	/// One border side, stored as two indices into the caches of the DocumentManager that the
	/// subclass supplies. Both indices start at 0 until a setter replaces them, so several
	/// formattings of a document can point at the same cached entries.
	/// </summary>
	public abstract class BorderSideFormatting {
		int formattingInfoIndex;
		int formattingOptionsIndex;
		protected abstract DocumentManager DocumentManager { get;}
		internal int FormattingInfoIndex { get { return formattingInfoIndex; } set { formattingInfoIndex = value; } }
		internal int FormattingOptionsIndex { get { return formattingOptionsIndex; } set { formattingOptionsIndex = value; } }
		private BorderSideFormattingInfoCache BorderFormattingInfoCache { get { return DocumentManager.BorderSideFormattingInfoCache; } }
		/// <summary>
		/// Resolved on each access, so it always reflects the entry the current index points at.
		/// </summary>
		internal BorderSideFormattingInfo FormattingInfo { get { return BorderFormattingInfoCache[formattingInfoIndex]; } }
		private BorderSideFormattingOptionsCache OptionsCache { get { return DocumentManager.BorderSideFormattingOptionsCache; } }
		protected internal virtual BorderSideFormattingOptions FormattingOptions { get { return OptionsCache[this.formattingOptionsIndex]; } }
#region LineStyle
		public BorderLineStyle GetLineStyle() {
			return FormattingInfo.LineStyle;
		}
		/// <summary>
		/// True when the stored value differs or UseLineStyle is clear, so assigning a value equal
		/// to the stored one still makes it explicit when the bit was off.
		/// </summary>
		public bool ShouldAssignLineStyle(BorderLineStyle val) {
			return (FormattingInfo.LineStyle != val) || (!FormattingOptions.UseLineStyle);
		}
		/// <summary>
		/// The hooks and the update run only when ShouldAssignLineStyle passes, so an assignment
		/// that changes nothing raises no notifications.
		/// </summary>
		public void SetLineStyleCore(BorderLineStyle val) {
			if (ShouldAssignLineStyle(val)) {
				this.OnChanging();
				SetLineStyle(val);
				this.OnChanged();
			}
		}
		/// <summary>
		/// Never edits a cached entry in place, because other formattings may hold the same index.
		/// It clones the current info and options, changes the copies, then keeps the indices
		/// GetItemIndex returns for them.
		/// </summary>
		protected virtual void SetLineStyle(BorderLineStyle val) {
			BorderSideFormattingInfo info = (BorderSideFormattingInfo)FormattingInfo.Clone();
			info.LineStyle = val;
			formattingInfoIndex = BorderFormattingInfoCache.GetItemIndex(info);
			BorderSideFormattingOptions options = FormattingOptions.Clone();
			options.UseLineStyle = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(options);
		}
		#endregion
#region LineWidth
		public int GetLineWidth() {
			return FormattingInfo.LineWidth;
		}
		/// <summary>
		/// Example: with the default width 1 and UseLineWidth clear, assigning 1 returns true, and
		/// SetLineWidth then sets the bit.
		/// </summary>
		public bool ShouldAssignLineWidth(int val) {
			return (FormattingInfo.LineWidth != val) || (!FormattingOptions.UseLineWidth);
		}
		public void SetLineWidthCore(int val) {
			if (ShouldAssignLineWidth(val)) {
				this.OnChanging();
				SetLineWidth(val);
				this.OnChanged();
			}
		}
		/// <summary>
		/// Same clone, edit and re-index steps as SetLineStyle; a width below 1 is rejected by the
		/// info setter before either index changes.
		/// </summary>
		protected virtual void SetLineWidth(int val) {
			BorderSideFormattingInfo info = (BorderSideFormattingInfo)FormattingInfo.Clone();
			info.LineWidth = val;
			formattingInfoIndex = BorderFormattingInfoCache.GetItemIndex(info);
			BorderSideFormattingOptions options = FormattingOptions.Clone();
			options.UseLineWidth = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(options);
		}
		#endregion
#region Color
		public System.Drawing.Color GetColor() {
			return FormattingInfo.Color;
		}
		public bool ShouldAssignColor(System.Drawing.Color val) {
			return (FormattingInfo.Color != val) || (!FormattingOptions.UseColor);
		}
		public void SetColorCore(System.Drawing.Color val) {
			if (ShouldAssignColor(val)) {
				this.OnChanging();
				SetColor(val);
				this.OnChanged();
			}
		}
		/// <summary>
		/// Same clone, edit and re-index steps as SetLineStyle, this time setting UseColor.
		/// </summary>
		protected virtual void SetColor(System.Drawing.Color val) {
			BorderSideFormattingInfo info = (BorderSideFormattingInfo)FormattingInfo.Clone();
			info.Color = val;
			formattingInfoIndex = BorderFormattingInfoCache.GetItemIndex(info);
			BorderSideFormattingOptions options = FormattingOptions.Clone();
			options.UseColor = true;
			formattingOptionsIndex = OptionsCache.GetItemIndex(options);
		}
		#endregion
		/// <summary>
		/// Hooks called around each effective set; the base versions do nothing.
		/// </summary>
		protected virtual void OnChanging() {
		}
		protected virtual void OnChanged() {
		}
	}
	#endregion
	#region BorderSideStyleFormatting
	/// <summary>
	/// Concrete formatting that holds its own DocumentManager and exposes the OnChanging and
	/// OnChanged hooks as Changing and Changed events.
	/// </summary>
	public class BorderSideStyleFormatting : BorderSideFormatting {
		DocumentManager documentManager;
		System.EventHandler onChanging;
		System.EventHandler onChanged;
		protected override DocumentManager DocumentManager { get { return documentManager; } }
/// <summary>
/// A null manager is rejected before it is stored, since every value read goes through its caches.
/// </summary>
public BorderSideStyleFormatting(DocumentManager documentManager) {
			if (documentManager == null)
				Exceptions.ThrowArgumentException("documentManager", documentManager);
			this.documentManager = documentManager;
		}
#region Events
		public event System.EventHandler Changing { add { onChanging += value; } remove { onChanging -= value; } }
		public event System.EventHandler Changed { add { onChanged += value; } remove { onChanged -= value; } }
		#endregion
#region Raise Methods
		/// <summary>
		/// Invoked with this instance as sender and EventArgs.Empty; with no subscribers nothing
		/// happens.
		/// </summary>
		void RaiseOnChanging() {
			if (onChanging != null)
				onChanging(this, EventArgs.Empty);
		}
		void RaiseOnChanged() {
			if (onChanged != null)
				onChanged(this, EventArgs.Empty);
		}
		#endregion
		protected override void OnChanging() {
			RaiseOnChanging();
		}
		protected override void OnChanged() {
			RaiseOnChanged();
		}
	}
	#endregion
	#region BorderSideCoreFormattingAccessor
	/// <summary>
	/// Resolves effective side values with inheritance: a value comes from this side's formatting
	/// when its Use bit is set, and otherwise from ParentAccessor for the same side.
	/// </summary>
	public abstract class BorderSideCoreFormattingAccessor {
		protected abstract BorderSideFormatting BorderSideFormatting { get; }
		protected abstract BorderSideCoreFormattingAccessor ParentAccessor { get; }
#region LineStyle
		public virtual BorderLineStyle LineStyle {
			get {
				// When the bit is clear the parent accessor is asked, and it may in turn defer to
				// its own parent.
				if (!this.BorderSideFormatting.FormattingOptions.UseLineStyle)
					return this.ParentAccessor.LineStyle;
				return this.BorderSideFormatting.GetLineStyle();
			}
			set {
				// Notification order on an effective set: this accessor's OnChanging, the
				// formatting's OnChanging, the change, the formatting's OnChanged, then this
				// accessor's OnChanged.
				if (this.BorderSideFormatting.ShouldAssignLineStyle(value)) {
					OnChanging();
					this.BorderSideFormatting.SetLineStyleCore(value);
					OnChanged();
				}
			}
		}
		#endregion
#region LineWidth
		public virtual int LineWidth {
			get {
				if (!this.BorderSideFormatting.FormattingOptions.UseLineWidth)
					return this.ParentAccessor.LineWidth;
				return this.BorderSideFormatting.GetLineWidth();
			}
			set {
				if (this.BorderSideFormatting.ShouldAssignLineWidth(value)) {
					OnChanging();
					this.BorderSideFormatting.SetLineWidthCore(value);
					OnChanged();
				}
			}
		}
		#endregion
#region Color
		public virtual System.Drawing.Color Color {
			get {
				if (!this.BorderSideFormatting.FormattingOptions.UseColor)
					return this.ParentAccessor.Color;
				return this.BorderSideFormatting.GetColor();
			}
			set {
				if (this.BorderSideFormatting.ShouldAssignColor(value)) {
					OnChanging();
					this.BorderSideFormatting.SetColorCore(value);
					OnChanged();
				}
			}
		}
		#endregion
		protected virtual void OnChanging() {
		}
		protected virtual void OnChanged() {
		}
	}
	#endregion
	#region BorderSides
	/// <summary>
	/// Count matches the eight cases of BorderSideFormattingStyleAccessor.Create; the private
	/// constructor keeps the class from being instantiated.
	/// </summary>
	class BorderSides {
		public const int Count = 8;
		#region BorderSides should be accessible only internally: NotForApplicationDeveloping
		BorderSides() {
		}
		#endregion
	}
	#endregion
	#region BorderSideFormattingStyleAccessor
	/// <summary>
	/// Accessor bound to one BorderStyle and one side; each subclass only fixes the side.
	/// </summary>
	public abstract class BorderSideFormattingStyleAccessor : BorderSideCoreFormattingAccessor {
		BorderStyle style;
		protected abstract internal BorderSide BorderSide { get; }
		/// <summary>
		/// Maps each of the eight sides to its subclass; any other value goes to
		/// Exceptions.ThrowInternalException.
		/// </summary>
		public static BorderSideFormattingStyleAccessor Create(BorderStyle style, BorderSide borderSide) {
			switch (borderSide) {
				case BorderSide.Left:
					return new BorderSideFormattingStyleLeftAccessor(style);
				case BorderSide.Right:
					return new BorderSideFormattingStyleRightAccessor(style);
				case BorderSide.Top:
					return new BorderSideFormattingStyleTopAccessor(style);
				case BorderSide.Bottom:
					return new BorderSideFormattingStyleBottomAccessor(style);
				case BorderSide.Vertical:
					return new BorderSideFormattingStyleVerticalAccessor(style);
				case BorderSide.Horizontal:
					return new BorderSideFormattingStyleHorizontalAccessor(style);
				case BorderSide.DiagonalUp:
					return new BorderSideFormattingStyleDiagonalUpAccessor(style);
				case BorderSide.DiagonalDown:
					return new BorderSideFormattingStyleDiagonalDownAccessor(style);
				default:
					Exceptions.ThrowInternalException();
					return null;
			}
		}
protected BorderSideFormattingStyleAccessor(BorderStyle style) {
			if (style == null)
				Exceptions.ThrowArgumentException("style", style);
			this.style = style;
		}
		/// <summary>
		/// Reads this side's formatting from the owning style on each access.
		/// </summary>
		protected override BorderSideFormatting BorderSideFormatting { get { return this.style.Formatting[BorderSide]; } }
		/// <summary>
		/// The parent is the same side of the owner's ParentStyle border style; values whose Use
		/// bit is clear are read from there.
		/// </summary>
		protected override BorderSideCoreFormattingAccessor ParentAccessor { get { return this.style.Owner.ParentStyle.BorderStyle[BorderSide]; } }
		/// <summary>
		/// Forwards notifications to the style so that its update lock can batch them.
		/// </summary>
		protected override void OnChanging() {
			this.style.OnBorderSideChanging();
		}
		protected override void OnChanged() {
			this.style.OnBorderSideChanged();
		}
	}
#region BorderSideFormattingStyleLeftAccessor
	public class BorderSideFormattingStyleLeftAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleLeftAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Left; } }
	}
	#endregion
#region BorderSideFormattingStyleRightAccessor
	public class BorderSideFormattingStyleRightAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleRightAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Right; } }
	}
	#endregion
#region BorderSideFormattingStyleTopAccessor
	public class BorderSideFormattingStyleTopAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleTopAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Top; } }
	}
	#endregion
#region BorderSideFormattingStyleBottomAccessor
	public class BorderSideFormattingStyleBottomAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleBottomAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Bottom; } }
	}
	#endregion
#region BorderSideFormattingStyleVerticalAccessor
	public class BorderSideFormattingStyleVerticalAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleVerticalAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Vertical; } }
	}
	#endregion
#region BorderSideFormattingStyleHorizontalAccessor
	public class BorderSideFormattingStyleHorizontalAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleHorizontalAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.Horizontal; } }
	}
	#endregion
#region BorderSideFormattingStyleDiagonalUpAccessor
	public class BorderSideFormattingStyleDiagonalUpAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleDiagonalUpAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.DiagonalUp; } }
	}
	#endregion
#region BorderSideFormattingStyleDiagonalDownAccessor
	public class BorderSideFormattingStyleDiagonalDownAccessor : BorderSideFormattingStyleAccessor {
		public BorderSideFormattingStyleDiagonalDownAccessor(BorderStyle style)
			: base(style) {
		}
		protected override internal BorderSide BorderSide { get { return BorderSide.DiagonalDown; } }
	}
	#endregion
	#endregion
	#region BordersFormatting
	/// <summary>
	/// Holds one BorderSideStyleFormatting per side, indexed by the integer value of BorderSide;
	/// nothing subscribes to their events here.
	/// </summary>
	class BordersFormatting {
		BorderSideFormatting[] borderSideFormattings;
		public BordersFormatting(DocumentManager documentManager) {
			if (documentManager == null)
				Exceptions.ThrowArgumentException("documentManager", documentManager);
			// The array is sized by BorderSides.Count, so the indexer accepts BorderSide values 0
			// through 7.
			int count = BorderSides.Count;
			borderSideFormattings = new BorderSideFormatting[count];
			for (int i = 0; i < count; i++)
				borderSideFormattings[i] = new BorderSideStyleFormatting(documentManager);
		}
		public BorderSideFormatting this[BorderSide index] { get { return borderSideFormattings[(int)index]; } }
	}
	#endregion
	#region BordersCore
	/// <summary>
	/// Pairs the per-side formattings with the accessors a subclass creates; Init fills both.
	/// </summary>
	public abstract class BordersCore {
		BordersFormatting formatting;
		BorderSideCoreFormattingAccessor[] accessors;
		protected abstract BorderSideCoreFormattingAccessor[] CreateAccessors();
/// <summary>
/// The subclass constructor must call this before the indexer or Formatting is used; the formatting
/// is built before the accessors are created.
/// </summary>
protected void Init(DocumentManager documentManager) {
			if (documentManager == null)
				Exceptions.ThrowArgumentException("documentManager", documentManager);
			this.formatting = new BordersFormatting(documentManager);
			this.accessors = CreateAccessors();
		}
		public BorderSideCoreFormattingAccessor this[BorderSide index] { get { return accessors[(int)index]; } }
		internal BordersFormatting Formatting { get { return formatting; } }
	}
	#endregion
	#region BorderStyle
	/// <summary>
	/// Border settings of a style. Owner supplies the DocumentManager and the parent style that
	/// supplies inherited values.
	/// </summary>
	public class BorderStyle : BordersCore {
		StyleBase owner;
		#region Events
		System.EventHandler onChanging;
		System.EventHandler onChanged;
		#endregion
		/// <summary>
		/// Nesting depth of BeginUpdate; the changed flag records whether any side changed during
		/// the current outermost update.
		/// </summary>
		int suspendCount;
		bool changed; 
/// <summary>
/// Owner is stored before Init, so the accessors created there can later reach Owner.ParentStyle.
/// </summary>
public BorderStyle(StyleBase owner) {
			if (owner == null)
				Exceptions.ThrowArgumentException("owner", owner);
			this.owner = owner;
			Init(owner.DocumentManager);
		}
		public StyleBase Owner { get { return owner; } }
		/// <summary>
		/// Each index from 0 to 7 is cast to BorderSide and handed to Create.
		/// </summary>
		protected override BorderSideCoreFormattingAccessor[] CreateAccessors() {
			int count = BorderSides.Count;
			BorderSideCoreFormattingAccessor[] result = new BorderSideCoreFormattingAccessor[count];
			for (int i = 0; i < count; i++)
				result[i] = BorderSideFormattingStyleAccessor.Create(this, (BorderSide)i);
			return result;
		}
		#region Events
		public event System.EventHandler Changing { add { onChanging += value; } remove { onChanging -= value; } }
		public event System.EventHandler Changed { add { onChanged += value; } remove { onChanged -= value; } }
		#endregion
		#region Internal Event Handlers
		/// <summary>
		/// While locked, Changing is raised only for the first change of the update; when unlocked,
		/// it is raised for every change.
		/// </summary>
		internal void OnBorderSideChanging() {
			if (IsUpdateLocked) {
				if (!changed) {
					changed = true;
					RaiseOnChanging();
				}
			}
			else
				RaiseOnChanging();
		}
		/// <summary>
		/// Suppressed while locked; EndUpdate raises a single Changed instead.
		/// </summary>
		internal void OnBorderSideChanged() {
			if (IsUpdateLocked)
				return;
			RaiseOnChanged();
		}
		#endregion
		#region Raise Methods
		void RaiseOnChanging() {
			if (onChanging != null)
				onChanging(this, EventArgs.Empty);
		}
		void RaiseOnChanged() {
			if (onChanged != null)
				onChanged(this, EventArgs.Empty);
		}
		#endregion
		public bool IsUpdateLocked { get { return suspendCount > 0; } }
		/// <summary>
		/// Only the outermost BeginUpdate resets changed. Example: BeginUpdate, set LineStyle and
		/// Color, then EndUpdate raises Changing once and Changed once; without the lock each set
		/// raises both.
		/// </summary>
		public void BeginUpdate() {
			if (!IsUpdateLocked)
				changed = false;
			suspendCount++;
		}
		/// <summary>
		/// A call made while not locked is ignored. Changed fires only when the count returns to 0
		/// and some side changed.
		/// </summary>
		public void EndUpdate() {
			if (IsUpdateLocked) {
				suspendCount--;
				if (!IsUpdateLocked && changed)
					RaiseOnChanged();
			}
		}
	}
	#endregion
}
