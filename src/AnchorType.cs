namespace MarkITNow
{
    /// <summary>
    /// Anchor type codes for Anchor.aType; TopLeft is the index of "Top Left" in AlignNames.
    /// </summary>
    public class AnchorType
    {
        public const int TopLeft = 1;
    }
}
