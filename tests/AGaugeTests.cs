/*
 * Checks, through the AGauge interface, that method calls reach the control in call order and that
 * event handlers become advised sinks on it. The tests cast to AGaugeControl to read Calls, count
 * sinks with SinkCount and raise events with Fire.
 */
using System.Collections.Generic;
using Xunit;

namespace AGAUGELib
{
  public class AGaugeTests
  {
    [Fact]
    public void RedrawAndRedrawStaticReachTheControl()
    {
      AGauge gauge = new AGaugeControl();
      gauge.Redraw();
      gauge.RedrawStatic();
      Assert.Equal(new[] { "Redraw", "RedrawStatic" }, ((AGaugeControl) gauge).Calls);
    }

    [Fact]
    public void DialogsReachTheControl()
    {
      AGauge gauge = new AGaugeControl();
      gauge.ShowPropertyPage();
      gauge.AboutBox();
      Assert.Equal(new[] { "ShowPropertyPage", "AboutBox" }, ((AGaugeControl) gauge).Calls);
    }

    [Fact]
    public void HandlersGetTheFiredEventsAndKeyCodesComeBack()
    {
      AGauge gauge = new AGaugeControl();
      AGaugeControl control = (AGaugeControl) gauge;
      List<string> seen = new List<string>();
      gauge.Change += () => seen.Add("Change");
      gauge.Turn += () => seen.Add("Turn");
      gauge.MouseDown += (button, shift, x, y) => seen.Add("MouseDown " + button + " " + shift + " " + x + " " + y);
      gauge.KeyPress += (ref short keyAscii) => { seen.Add("KeyPress " + keyAscii); keyAscii = 66; };
      // Four adds on four events give one sink each.
      Assert.Equal(4, control.SinkCount);

      short key = 65;
      control.Fire(sink => sink.Change());
      control.Fire(sink => sink.Turn());
      control.Fire(sink => sink.MouseDown(1, 2, 30, 40));
      control.Fire(sink => sink.KeyPress(ref key));
      // No Click handler was added, so this must add nothing to seen.
      control.Fire(sink => sink.Click());

      Assert.Equal(new[] { "Change", "Turn", "MouseDown 1 2 30 40", "KeyPress 65" }, seen);
      // The handler saw 65 and wrote 66 back through the ref into key.
      Assert.Equal((short) 66, key);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesOnlyItsSink()
    {
      AGauge gauge = new AGaugeControl();
      AGaugeControl control = (AGaugeControl) gauge;
      List<string> seen = new List<string>();
      _DAGaugeEvents_ClickEventHandler click = () => seen.Add("Click");
      _DAGaugeEvents_ClickEventHandler otherClick = () => seen.Add("other Click");
      _DAGaugeEvents_TurnEventHandler turn = () => seen.Add("Turn");
      gauge.Click += otherClick;
      gauge.Click += click;
      gauge.Turn += turn;

      // Only the helper holding click is unadvised; otherClick is a different delegate on the same
      // event, so its sink stays.
      gauge.Click -= click;
      control.Fire(sink => sink.Click());
      control.Fire(sink => sink.Turn());

      // Three sinks were advised and one removed, leaving 2.
      Assert.Equal(2, control.SinkCount);
      Assert.Equal(new[] { "other Click", "Turn" }, seen);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing()
    {
      AGauge gauge = new AGaugeControl();
      AGaugeControl control = (AGaugeControl) gauge;
      _DAGaugeEvents_TurnEventHandler turn = () => { };
      // Before any add the helper list is still null, so this returns early.
      gauge.Turn -= turn;
      gauge.Change += () => { };
      // The list exists now, but no helper holds turn, so nothing is removed.
      gauge.Turn -= turn;
      // A new lambda is a different delegate from the one added at 323, so the Change sink stays
      // and the count is 1.
      gauge.Change -= () => { };
      Assert.Equal(1, control.SinkCount);
    }
  }
}
