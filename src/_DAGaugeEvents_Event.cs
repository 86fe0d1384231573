/*
 * Declares the two sides of the gauge's events. _DAGaugeEvents is the dispatch interface the
 * control calls when something happens, and _DAGaugeEvents_Event is the .NET view that exposes the
 * same ten notifications as events. The ComEventInterface attribute links them by naming the
 * provider type that the runtime uses when a handler is added or removed on the class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AGAUGELib
{
  /// <summary>
  /// The sink, not the control, implements this outgoing interface. Its GUID and DispIds must match
  /// what the control fires, because events arrive through IDispatch by DispId.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("B2E0C2E9-A543-11CF-BC8C-207402C10627")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface _DAGaugeEvents
  {
    /// <summary>
    /// Change and Turn use the control-specific DispIds 1 and 2. The others use the standard OLE
    /// stock-event DispIds, running from -600 for Click to -607 for MouseUp.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Change();
    [DispId(-600)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Click();
    [DispId(-601)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void DblClick();
    [DispId(-602)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void KeyDown(ref short KeyCode, short Shift);
    [DispId(-603)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void KeyPress(ref short KeyAscii);
    [DispId(-604)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void KeyUp(ref short KeyCode, short Shift);
    [DispId(-605)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void MouseDown(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
    [DispId(-606)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void MouseMove(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
    [DispId(-607)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void MouseUp(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(2)]
    void Turn();
  }

  /// <summary>
  /// ComVisible(false) and FHidden keep this .NET-only interface out of COM's view. Each event here
  /// mirrors the method of the same name on _DAGaugeEvents and uses the delegate with the matching
  /// signature.
  /// </summary>
  [ComEventInterface(typeof (_DAGaugeEvents), typeof (_DAGaugeEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface _DAGaugeEvents_Event
  {
    event _DAGaugeEvents_ChangeEventHandler Change;
    event _DAGaugeEvents_ClickEventHandler Click;
    event _DAGaugeEvents_DblClickEventHandler DblClick;
    event _DAGaugeEvents_KeyDownEventHandler KeyDown;
    event _DAGaugeEvents_KeyPressEventHandler KeyPress;
    event _DAGaugeEvents_KeyUpEventHandler KeyUp;
    event _DAGaugeEvents_MouseDownEventHandler MouseDown;
    event _DAGaugeEvents_MouseMoveEventHandler MouseMove;
    event _DAGaugeEvents_MouseUpEventHandler MouseUp;
    event _DAGaugeEvents_TurnEventHandler Turn;
  }
}
