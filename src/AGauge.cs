/*
 * Joins the gauge's methods and its events into one COM interface.
 */
using System.Runtime.InteropServices;

namespace AGAUGELib
{
  [ComImport]
  [Guid("B2E0C2E8-A543-11CF-BC8C-207402C10627")]
  [CoClass(typeof (AGaugeClass))]
  public interface AGauge : _DAGauge, _DAGaugeEvents_Event
  {
  }
}
