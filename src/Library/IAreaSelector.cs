namespace Library.UserInput
{
    /// <summary>
    /// Asks for an area; null when none was chosen.
    /// </summary>
    public interface IAreaSelector
    {
        BBox Select();
    }
}
