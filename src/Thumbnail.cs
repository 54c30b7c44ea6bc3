/*
 * Pairs a unique id string with the image URL of a thumbnail.
 */
namespace PriviTix.Model
{
    public class Thumbnail
    {
        #region public properties
        public string UniqueId { get; set; }
        public string ImageUrl { get; set; }
        #endregion
    }
}
