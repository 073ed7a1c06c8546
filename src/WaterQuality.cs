/// <summary>
///   <para>Public enum for Quality: Low, Medium, High</para>
/// </summary>
public enum WaterQuality
{
    /// <summary>
    /// Values rise with quality, so Low through High compare numerically.
    /// </summary>
    High=2,
    Medium=1,
    Low=0
}
