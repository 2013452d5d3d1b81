namespace Library
{
    /// <summary>
    /// Gives the text of a label or message by its ID (IDS_...).
    /// </summary>
    public interface ITextProvider
    {
        string get(string ID);
    }
}
