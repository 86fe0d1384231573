/*
 * Declares the .NET class for a COM gauge control, which its type library flags mark as creatable,
 * licensed and a control. Code can call the control's four dispatch methods on it and subscribe to
 * its ten events. The method bodies are extern and supplied by the runtime, which forwards each
 * call to the underlying COM object. Subscribing and unsubscribing go through the
 * _DAGaugeEvents_Event interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AGAUGELib
{
  /// <summary>
  /// The ComSourceInterfaces string names the outgoing interface in its null-separated,
  /// double-null-terminated form. The class GUID must match the control's registered class ID for
  /// creation to find it.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
  [Guid("B2E0C2EA-A543-11CF-BC8C-207402C10627")]
  [DefaultMember("_NeedleValue")]
  [ComSourceInterfaces("AGAUGELib._DAGaugeEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class AGaugeClass : _DAGauge, AGauge, _DAGaugeEvents_Event
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(98)]
    public virtual extern void ShowPropertyPage();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(99)]
    public virtual extern void Redraw();
    [DispId(100)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void RedrawStatic();
    /// <summary>
    /// DispId -552 is the standard OLE dispatch ID for an About box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void AboutBox();
    /// <summary>
    /// Like the methods, these events are extern, so the runtime handles adding and removing
    /// handlers.
    /// </summary>
    public virtual extern event _DAGaugeEvents_ChangeEventHandler Change;
    public virtual extern event _DAGaugeEvents_ClickEventHandler Click;
    public virtual extern event _DAGaugeEvents_DblClickEventHandler DblClick;
    public virtual extern event _DAGaugeEvents_KeyDownEventHandler KeyDown;
    public virtual extern event _DAGaugeEvents_KeyPressEventHandler KeyPress;
    public virtual extern event _DAGaugeEvents_KeyUpEventHandler KeyUp;
    public virtual extern event _DAGaugeEvents_MouseDownEventHandler MouseDown;
    public virtual extern event _DAGaugeEvents_MouseMoveEventHandler MouseMove;
    public virtual extern event _DAGaugeEvents_MouseUpEventHandler MouseUp;
    public virtual extern event _DAGaugeEvents_TurnEventHandler Turn;
  }
}
