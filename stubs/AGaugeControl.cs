// Stand-in for the AGauge ActiveX control (a Windows COM server that cannot run here): it records the method calls, keeps the advised sinks and fires events on them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace AGAUGELib
{
  public class AGaugeControl : AGauge, IConnectionPointContainer, IConnectionPoint
  {
    public readonly List<string> Calls = new List<string>();
    private readonly Dictionary<int, _DAGaugeEvents> sinks = new Dictionary<int, _DAGaugeEvents>();
    private readonly _DAGaugeEvents_Event provider;
    private int lastCookie;

    public AGaugeControl()
    {
      // The runtime's part for a real gauge: its events go to the provider that [ComEventInterface] names.
      Type providerType = typeof (_DAGaugeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
      this.provider = (_DAGaugeEvents_Event) Activator.CreateInstance(providerType, this);
    }

    public int SinkCount
    {
      get { return this.sinks.Count; }
    }

    public void Fire(Action<_DAGaugeEvents> raise)
    {
      foreach (_DAGaugeEvents sink in this.sinks.Values.ToList())
        raise(sink);
    }

    public void ShowPropertyPage() { this.Calls.Add("ShowPropertyPage"); }
    public void Redraw() { this.Calls.Add("Redraw"); }
    public void RedrawStatic() { this.Calls.Add("RedrawStatic"); }
    public void AboutBox() { this.Calls.Add("AboutBox"); }

    public event _DAGaugeEvents_ChangeEventHandler Change { add { this.provider.Change += value; } remove { this.provider.Change -= value; } }
    public event _DAGaugeEvents_ClickEventHandler Click { add { this.provider.Click += value; } remove { this.provider.Click -= value; } }
    public event _DAGaugeEvents_DblClickEventHandler DblClick { add { this.provider.DblClick += value; } remove { this.provider.DblClick -= value; } }
    public event _DAGaugeEvents_KeyDownEventHandler KeyDown { add { this.provider.KeyDown += value; } remove { this.provider.KeyDown -= value; } }
    public event _DAGaugeEvents_KeyPressEventHandler KeyPress { add { this.provider.KeyPress += value; } remove { this.provider.KeyPress -= value; } }
    public event _DAGaugeEvents_KeyUpEventHandler KeyUp { add { this.provider.KeyUp += value; } remove { this.provider.KeyUp -= value; } }
    public event _DAGaugeEvents_MouseDownEventHandler MouseDown { add { this.provider.MouseDown += value; } remove { this.provider.MouseDown -= value; } }
    public event _DAGaugeEvents_MouseMoveEventHandler MouseMove { add { this.provider.MouseMove += value; } remove { this.provider.MouseMove -= value; } }
    public event _DAGaugeEvents_MouseUpEventHandler MouseUp { add { this.provider.MouseUp += value; } remove { this.provider.MouseUp -= value; } }
    public event _DAGaugeEvents_TurnEventHandler Turn { add { this.provider.Turn += value; } remove { this.provider.Turn -= value; } }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
      // An unknown interface ID gives a null connection point in this stub, whereas a COM
      // connection point container fails with CONNECT_E_NOCONNECTION, which .NET raises as a
      // COMException.
      ppCP = riid == typeof (_DAGaugeEvents).GUID ? this : null;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
      pdwCookie = ++this.lastCookie;
      this.sinks.Add(pdwCookie, (_DAGaugeEvents) pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
      this.sinks.Remove(dwCookie);
    }

    /// <summary>
    /// These four throw NotImplementedException in this stub, where a COM connection point or
    /// container implements them.
    /// </summary>
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
    public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
    public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
  }
}
