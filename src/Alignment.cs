/// <summary>
/// Seven placements: none, the four corners, and middle top or bottom.
/// </summary>
public enum Alignment
{
    None,
    LeftTop,
    RightTop,
    LeftBot,
    RightBot,
    MiddleTop,
    MiddleBot
}
