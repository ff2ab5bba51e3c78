/// <summary>
/// Three water quality settings, Low, Medium and High, numbered zero to two.
/// </summary>
public enum WaterQuality
{
    Low,
    Medium,
    High
}
