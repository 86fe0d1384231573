/*
 * Turns .NET event subscriptions on the gauge into COM connection-point advises. Each add creates
 * a new sink helper, advises it and stores the handler in that helper's field for the event. Each
 * remove looks for a helper whose field for that event equals the handler, then unadvises it by
 * its cookie and drops it. The connection point is found on the first add, and both paths run
 * under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace AGAUGELib
{
  internal sealed class _DAGaugeEvents_EventProvider : _DAGaugeEvents_Event
  {
    /// <summary>
    /// The cast runs at construction, so an object that is not a connection point container fails
    /// here with InvalidCastException.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One helper per added handler, in add order; it stays null until the first add, which lets
    /// Unadvise tell that nothing was ever advised.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Looked up once, by the GUID of _DAGaugeEvents, and reused for every later advise and
    /// unadvise.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    public _DAGaugeEvents_EventProvider(object obj)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) obj;
    }

    private void Advise(Action<_DAGaugeEvents_SinkHelper> setDelegate)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
        {
          this.m_aEventSinkHelpers = new ArrayList();
          Guid riid = typeof (_DAGaugeEvents).GUID;
          this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
        }
        _DAGaugeEvents_SinkHelper sinkHelper = new _DAGaugeEvents_SinkHelper();
        // The cookie returned here is kept in the helper and is what Unadvise later hands back to
        // drop exactly this sink.
        this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        setDelegate(sinkHelper);
        this.m_aEventSinkHelpers.Add(sinkHelper);
      }
    }

    private void Unadvise(Func<_DAGaugeEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        foreach (_DAGaugeEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
        {
          // Helpers made for other events have null in this field, hence the null check below.
          Delegate sinkDelegate = getDelegate(sinkHelper);
          // Delegate equality compares target and method, so a handler that was never added
          // matches no helper and removal changes nothing.
          if (sinkDelegate != null && sinkDelegate.Equals(handler))
          {
            // Removing while enumerating is allowed only because the method returns at once; only
            // the first match goes, so a handler added twice leaves one sink after one removal.
            this.m_aEventSinkHelpers.Remove(sinkHelper);
            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            return;
          }
        }
      }
    }

    /// <summary>
    /// Every event below follows this pattern: add sets that event's field on a new helper, and
    /// remove reads the same field back to find it.
    /// </summary>
    public event _DAGaugeEvents_ChangeEventHandler Change
    {
      add { this.Advise(s => s.m_ChangeDelegate = value); }
      remove { this.Unadvise(s => s.m_ChangeDelegate, value); }
    }

    public event _DAGaugeEvents_ClickEventHandler Click
    {
      add { this.Advise(s => s.m_ClickDelegate = value); }
      remove { this.Unadvise(s => s.m_ClickDelegate, value); }
    }

    public event _DAGaugeEvents_DblClickEventHandler DblClick
    {
      add { this.Advise(s => s.m_DblClickDelegate = value); }
      remove { this.Unadvise(s => s.m_DblClickDelegate, value); }
    }

    public event _DAGaugeEvents_KeyDownEventHandler KeyDown
    {
      add { this.Advise(s => s.m_KeyDownDelegate = value); }
      remove { this.Unadvise(s => s.m_KeyDownDelegate, value); }
    }

    public event _DAGaugeEvents_KeyPressEventHandler KeyPress
    {
      add { this.Advise(s => s.m_KeyPressDelegate = value); }
      remove { this.Unadvise(s => s.m_KeyPressDelegate, value); }
    }

    public event _DAGaugeEvents_KeyUpEventHandler KeyUp
    {
      add { this.Advise(s => s.m_KeyUpDelegate = value); }
      remove { this.Unadvise(s => s.m_KeyUpDelegate, value); }
    }

    public event _DAGaugeEvents_MouseDownEventHandler MouseDown
    {
      add { this.Advise(s => s.m_MouseDownDelegate = value); }
      remove { this.Unadvise(s => s.m_MouseDownDelegate, value); }
    }

    public event _DAGaugeEvents_MouseMoveEventHandler MouseMove
    {
      add { this.Advise(s => s.m_MouseMoveDelegate = value); }
      remove { this.Unadvise(s => s.m_MouseMoveDelegate, value); }
    }

    public event _DAGaugeEvents_MouseUpEventHandler MouseUp
    {
      add { this.Advise(s => s.m_MouseUpDelegate = value); }
      remove { this.Unadvise(s => s.m_MouseUpDelegate, value); }
    }

    public event _DAGaugeEvents_TurnEventHandler Turn
    {
      add { this.Advise(s => s.m_TurnDelegate = value); }
      remove { this.Unadvise(s => s.m_TurnDelegate, value); }
    }
  }
}
