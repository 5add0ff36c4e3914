namespace MelvoMex.Brand_Class
{
    /// <summary>
    /// The Alririo brand. CBrandBase already holds its title, colours and images.
    /// </summary>
    public class CBrandAlririo : CBrandBase
    {
    }
}
