/*
 * A plain value pairing a name with X and Y float axis values.
 */
namespace TouchControlsKit
{
  public struct ControllerData
  {
    internal string myName;
    internal float axisX;
    internal float axisY;
  }
}
