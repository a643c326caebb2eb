/*
 * Carries an edit to the news item chosen by WebsiteNewsId: title, optional summary, content,
 * image and publish date, and visibility.
 */
namespace RealEstate.Shared.APIRequestModels.WebsiteNews
{
    public class UpdateWebsiteNewsRequest
    {
        public int WebsiteNewsId { get; set; }
        public string Title { get; set; }
        public string? Summary { get; set; }
        public string? Content { get; set; }
        public string? ImageUrl { get; set; }
        public DateTime? PublishDate { get; set; }
        public bool Visible { get; set; }
    }
}
