namespace RenriNex.Social
{
    /// <summary>
    /// A wall post that links to a page; ImageUrl names the picture shown with it.
    /// </summary>
    public class PostItemLink
    {
        public string Text;
        public string Url;
        public string ImageUrl;

        public PostItemLink() { }
    }
}
