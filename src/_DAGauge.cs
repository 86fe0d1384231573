/*
 * Declares the dispatch-only interface through which the gauge's methods are called. Because it is
 * IDispatch-based, each call is made by DispId rather than by position in the interface. So the
 * DispId values, not the member order, must agree with the COM object and with the matching
 * methods on AGaugeClass.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AGAUGELib
{
  [Guid("B2E0C2E8-A543-11CF-BC8C-207402C10627")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [DefaultMember("_NeedleValue")]
  [ComImport]
  public interface _DAGauge
  {
    [DispId(98)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ShowPropertyPage();
    [DispId(99)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Redraw();
    [DispId(100)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RedrawStatic();
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AboutBox();
  }
}
