namespace MarkITNow
{
    /// <summary>
    /// Options passed to the simple WaterMark constructor and kept in WaterMark.wmOpts.
    /// </summary>
    public class WmOptions
    {
    }
}
