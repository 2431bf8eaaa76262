/*
 * Declares managed views of two DirectAnimation COM interfaces, one for color behaviors and one
 * for dash-style behaviors, so .NET code can call the native objects through runtime-generated
 * wrappers. Neither adds members of its own. Each repeats the fourteen behavior operations in the
 * same order and with the same dispatch IDs, because a ComImport interface's vtable is built only
 * from the methods it declares itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DirectAnimation {
  /// <summary>
  /// The Guid is the interface ID the runtime passes to QueryInterface when a native object is cast
  /// to IDAColor; a wrong value makes that cast throw InvalidCastException.
  /// </summary>
  [ComImport, Guid("C46C1BC5-3C52-11D0-9200-848C1D000000"), TypeLibType((short)0x1050)]
  public interface IDAColor : IDABehavior {
    /// <summary>
    /// The native string arrives as a BSTR, which the marshaler copies into a managed string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(0x60010000)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string GetClassName();
    /// <summary>
    /// DispIds serve late-bound IDispatch callers; they run consecutively from 0x60010000 to
    /// 0x6001000d, in step with the declaration order.
    /// </summary>
    [DispId(0x60010001)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
    /// <summary>
    /// Interface-marshaled results come back as COM pointers, wrapped in a runtime callable wrapper
    /// typed as DABehavior.
    /// </summary>
    [DispId(0x60010002)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior Importance([In] double relativeImportance);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010003)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior RunOnce();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010004)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010005)]
    void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
    [DispId(0x60010006)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SwitchToNumber([In] double numToSwitchTo);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010007)]
    void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010008)]
    DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010009)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior Duration([In] double Duration);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6001000a)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x6001000b)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DABehavior Repeat([In] int count);
    [DispId(0x6001000c)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior RepeatForever();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6001000d)]
    bool IsReady([In] bool bBlock);
  }

  /// <summary>
  /// Follows the same slot and dispatch-ID layout as IDAColor; only the interface ID differs, so
  /// the cast target decides which native interface is queried.
  /// </summary>
  [ComImport, TypeLibType((short)0x1050), Guid("C46C1BEF-3C52-11D0-9200-848C1D000000")]
  public interface IDADashStyle : IDABehavior {
    [DispId(0x60010000)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string GetClassName();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010001)]
    void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010002)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior Importance([In] double relativeImportance);
    [DispId(0x60010003)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DABehavior RunOnce();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x60010004)]
    DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
    [DispId(0x60010005)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x60010006)]
    void SwitchToNumber([In] double numToSwitchTo);
    [DispId(0x60010007)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
    [DispId(0x60010008)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x60010009)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DABehavior Duration([In] double Duration);
    [DispId(0x6001000a)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6001000b)]
    DABehavior Repeat([In] int count);
    [DispId(0x6001000c)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DABehavior RepeatForever();
    /// <summary>
    /// IsReady holds the last slot after the repeated behavior methods, so any further member must
    /// be declared below it to keep earlier slots in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0x6001000d)]
    bool IsReady([In] bool bBlock);
  }
}
