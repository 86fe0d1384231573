/*
 * Subscribes a console handler to every gauge event, calls the four gauge methods and prints what
 * the control recorded, then fires each event through the control so the handlers print. Each +=
 * advises a separate sink on the control. Removing the Turn handler at the end unadvises its sink,
 * so firing Turn again prints nothing.
 */
using System;
using AGAUGELib;

AGauge gauge = new AGaugeControl();
AGaugeControl control = (AGaugeControl) gauge;

gauge.Change += () => Console.WriteLine("Change");
gauge.Click += () => Console.WriteLine("Click");
gauge.DblClick += () => Console.WriteLine("DblClick");
gauge.KeyDown += (ref short keyCode, short shift) => Console.WriteLine("KeyDown keyCode=" + keyCode + " shift=" + shift);
gauge.KeyPress += (ref short keyAscii) => { Console.WriteLine("KeyPress keyAscii=" + keyAscii + ", changed to 'B'"); keyAscii = (short) 'B'; };
gauge.KeyUp += (ref short keyCode, short shift) => Console.WriteLine("KeyUp keyCode=" + keyCode + " shift=" + shift);
gauge.MouseDown += (button, shift, x, y) => Console.WriteLine("MouseDown button=" + button + " shift=" + shift + " x=" + x + " y=" + y);
gauge.MouseMove += (button, shift, x, y) => Console.WriteLine("MouseMove button=" + button + " shift=" + shift + " x=" + x + " y=" + y);
gauge.MouseUp += (button, shift, x, y) => Console.WriteLine("MouseUp button=" + button + " shift=" + shift + " x=" + x + " y=" + y);
// Turn's handler is kept in a variable because removal only matches the same delegate instance
// that was added.
_DAGaugeEvents_TurnEventHandler turn = () => Console.WriteLine("Turn");
gauge.Turn += turn;

gauge.Redraw();
gauge.RedrawStatic();
gauge.ShowPropertyPage();
gauge.AboutBox();
Console.WriteLine("Calls the control received: " + string.Join(", ", control.Calls));
// Each of the ten += above advised one sink, so this prints 10.
Console.WriteLine("Advised sinks: " + control.SinkCount);

short keyCode = 13;
short keyAscii = (short) 'A';
control.Fire(sink => sink.Change());
control.Fire(sink => sink.Click());
control.Fire(sink => sink.DblClick());
control.Fire(sink => sink.KeyDown(ref keyCode, 1));
control.Fire(sink => sink.KeyPress(ref keyAscii));
// The lambda at 33 captures keyAscii, so the KeyPress handler's write of 'B' through ref lands
// here: 65 goes in and 66 comes out.
Console.WriteLine("Key code back from KeyPress: " + keyAscii + " ('" + (char) keyAscii + "')");
control.Fire(sink => sink.KeyUp(ref keyCode, 1));
control.Fire(sink => sink.MouseDown(1, 0, 120, 80));
control.Fire(sink => sink.MouseMove(1, 0, 125, 70));
control.Fire(sink => sink.MouseUp(1, 0, 130, 60));
control.Fire(sink => sink.Turn());

gauge.Turn -= turn;
// One fewer sink than before, 9.
Console.WriteLine("Turn handler removed; advised sinks: " + control.SinkCount);
Console.WriteLine("Firing Turn again (nothing prints for it):");
control.Fire(sink => sink.Turn());
