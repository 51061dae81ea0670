/*
 * Checks the two category pages and their redirects against the seeded data. FCategory covers a
 * top-level category, and SCategory covers a subcategory, a search type or a city. Each page is
 * judged by its lblCategoryName label and by the card headings that Site.Cards pulls out.
 */
using Xunit;

public class CategoryTests
{
    [Fact]
    public async Task FCategoryShowsItsRecommendedThenSixAcceptingThenThreeFundedProjects()
    {
        string body = await Site.Get("FCategory.aspx?CategoryID=1");
        Assert.Contains("\"lblCategoryName\">Education<", body);
        // Twelve cards: three recommended (Bike Share, Book Drive, Waterwells), then six accepting
        // donations ending with Clean Water, then three funded. Book Drive and Waterwells appear
        // twice, once as recommended and once as accepting, and the apostrophe arrives
        // HTML-encoded as &#39;.
        Assert.Equal(new[] { "Bike Share", "Book Drive", "Waterwells", "Sports Day", "Music Room", "Art Class", "Book Drive", "Waterwells",
            "Clean Water", "Solar Lamps", "Meal Plan", "Tom&#39;s Library" }, Site.Cards(body));
    }

    [Theory]
    [InlineData("CategoryID=2", " / <a href='FCategory.aspx?CategoryID=1&MainTab=Discover'>Education</a> / Schools", 4,
        "Winter Coats|Rural Schools|Tom&#39;s Library|Clean Water")]
    [InlineData("SearchType=Recommended", "/ 推荐", 6, "Solar Lamps|Sports Day|Music Room|Art Class|Meal Plan|Tom&#39;s Library")]
    [InlineData("SearchType=Newest", "/ 最新", 12, "Clinic Van|Solar Lamps|Bike Share")]
    [InlineData("SearchType=HOT", "/ 热门", 12, "Waterwells|Book Drive|Clean Water")]
    [InlineData("SearchType=EndingSoon", "/ 即将结束", 7, "Winter Coats|Book Drive|Art Class|Music Room|Sports Day|Bike Share|Clean Water")]
    [InlineData("SearchType=BackMoreThan100", "/ 多数支持项目", 1, "Waterwells")]
    [InlineData("SearchType=WeiWei", "/ 微微项目", 2, "Book Drive|Winter Coats")]
    [InlineData("SearchType=SUCCESS", "/ 成功项目", 4, "Clinic Van|Solar Lamps|Meal Plan|Tom&#39;s Library")]
    [InlineData("CityCode=BJ", "/北京", 4, "Hidden Draft|Waterwells|Rural Schools|Clean Water")]
    public async Task SCategoryListsWhatItsCriteriaTake(string query, string label, int count, string firstProjects)
    {
        string body = await Site.Get("SCategory.aspx?" + query);
        Assert.Contains("\"lblCategoryName\">" + label + "<", body);
        string[] cards = Site.Cards(body);
        Assert.Equal(count, cards.Length);
        // Only the leading cards are compared, so for HOT just the first three of twelve are
        // checked and the rest of the order is free.
        Assert.Equal(firstProjects.Split('|'), cards.Take(firstProjects.Split('|').Length));
    }

    [Fact]
    public async Task RedirectsToTheCategorysLevelOrToProjectNotFound()
    {
        Assert.Equal("/Discover/SCategory.aspx?CategoryID=2&MainTab=Discover", await Site.Redirect("FCategory.aspx?CategoryID=2"));
        Assert.Equal("/Discover/FCategory.aspx?CategoryID=1&MainTab=Discover", await Site.Redirect("SCategory.aspx?CategoryID=1"));
        // With nothing to list, CategoryID 4 and city GZ lead to ProjectNotFound, whose link
        // carries the other criteria as empty values.
        Assert.Equal("/Discover/ProjectNotFound.aspx?CategoryID=4&MainTab=Discover&SearchType=&CityCode=", await Site.Redirect("SCategory.aspx?CategoryID=4"));
        Assert.Equal("/Discover/ProjectNotFound.aspx?CategoryID=&MainTab=Discover&SearchType=&CityCode=GZ", await Site.Redirect("SCategory.aspx?CityCode=GZ"));
    }
}
