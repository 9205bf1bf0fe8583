/*
 * Plain data holder: an int aType and two floats, fAlignV and fAlignH.
 */
namespace MarkITNow
{
    public class Anchor
    {
        public int aType;

        public float fAlignV;

        public float fAlignH;
    }
}
