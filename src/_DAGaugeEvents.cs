/*
 * Defines the delegate types for the gauge's events and a sink object that the COM side calls when
 * an event fires. Each sink method forwards its arguments to one delegate field. An event
 * therefore reaches .NET handlers only after that field has been set, and a null field drops the
 * event without error.
 */
using System.Runtime.InteropServices;

namespace AGAUGELib
{
  /// <summary>
  /// ComVisible(false) keeps these delegate types out of what COM sees, because they are used only
  /// on the .NET side.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_ChangeEventHandler();
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_ClickEventHandler();
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_DblClickEventHandler();
  /// <summary>
  /// KeyCode is passed by reference so that a handler can change the key value that the caller sees
  /// after the call.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_KeyPressEventHandler(ref short KeyAscii);
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
  /// <summary>
  /// The ComAliasName attributes mark x and y as OLE pixel coordinates in the type library, while
  /// .NET sees plain ints.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
  [ComVisible(false)]
  public delegate void _DAGaugeEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DAGaugeEvents_SinkHelper : _DAGaugeEvents
  {
    /// <summary>
    /// Public connection cookie field, which the constructor starts at 0.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// There is one delegate per event; each field holds the handlers assigned to it and is null
    /// when there are none.
    /// </summary>
    public _DAGaugeEvents_TurnEventHandler m_TurnDelegate;
    public _DAGaugeEvents_MouseUpEventHandler m_MouseUpDelegate;
    public _DAGaugeEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public _DAGaugeEvents_MouseDownEventHandler m_MouseDownDelegate;
    public _DAGaugeEvents_KeyUpEventHandler m_KeyUpDelegate;
    public _DAGaugeEvents_KeyPressEventHandler m_KeyPressDelegate;
    public _DAGaugeEvents_KeyDownEventHandler m_KeyDownDelegate;
    public _DAGaugeEvents_DblClickEventHandler m_DblClickDelegate;
    public _DAGaugeEvents_ClickEventHandler m_ClickDelegate;
    public _DAGaugeEvents_ChangeEventHandler m_ChangeDelegate;

    public void Turn()
    {
      // The null check comes first because invoking a null delegate throws NullReferenceException,
      // so with no handler the event is ignored.
      if (this.m_TurnDelegate == null)
        return;
      this.m_TurnDelegate();
    }

    public void MouseUp(short Button, short Shift, int x, int y)
    {
      if (this.m_MouseUpDelegate == null)
        return;
      this.m_MouseUpDelegate(Button, Shift, x, y);
    }

    public void MouseMove(short Button, short Shift, int x, int y)
    {
      if (this.m_MouseMoveDelegate == null)
        return;
      this.m_MouseMoveDelegate(Button, Shift, x, y);
    }

    public void MouseDown(short Button, short Shift, int x, int y)
    {
      if (this.m_MouseDownDelegate == null)
        return;
      this.m_MouseDownDelegate(Button, Shift, x, y);
    }

    public void KeyUp(ref short KeyCode, short Shift)
    {
      if (this.m_KeyUpDelegate == null)
        return;
      this.m_KeyUpDelegate(ref KeyCode, Shift);
    }

    public void KeyPress(ref short KeyAscii)
    {
      if (this.m_KeyPressDelegate == null)
        return;
      // KeyAscii is passed on by reference, so if a handler sets it to 0, the caller of KeyPress
      // sees 0 after the call returns.
      this.m_KeyPressDelegate(ref KeyAscii);
    }

    public void KeyDown(ref short KeyCode, short Shift)
    {
      if (this.m_KeyDownDelegate == null)
        return;
      this.m_KeyDownDelegate(ref KeyCode, Shift);
    }

    public void DblClick()
    {
      if (this.m_DblClickDelegate == null)
        return;
      this.m_DblClickDelegate();
    }

    public void Click()
    {
      if (this.m_ClickDelegate == null)
        return;
      this.m_ClickDelegate();
    }

    public void Change()
    {
      if (this.m_ChangeDelegate == null)
        return;
      this.m_ChangeDelegate();
    }

    /// <summary>
    /// The constructor is internal, so only this assembly can create sinks. The null assignments
    /// equal the default field values and leave a new sink forwarding nothing.
    /// </summary>
    internal _DAGaugeEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_TurnDelegate = null;
      this.m_MouseUpDelegate = null;
      this.m_MouseMoveDelegate = null;
      this.m_MouseDownDelegate = null;
      this.m_KeyUpDelegate = null;
      this.m_KeyPressDelegate = null;
      this.m_KeyDownDelegate = null;
      this.m_DblClickDelegate = null;
      this.m_ClickDelegate = null;
      this.m_ChangeDelegate = null;
    }
  }
}
