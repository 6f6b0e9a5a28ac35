/// <summary>
/// Names the three barrier looks; the tests pair each with one material name.
/// </summary>
public enum BarrierSkin
{
    Normal,
    Stripes,
    Blue
}
