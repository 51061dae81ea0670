/*
 * Checks the not-found page's label for a category, a search type and a city.
 */
using Xunit;

public class ProjectNotFoundTests
{
    [Fact]
    public async Task ShowsCategoryPathSearchTypeAndCity()
    {
        string body = await Site.Get("ProjectNotFound.aspx?CategoryID=2");
        // The markup must match exactly: here MainTab comes before CategoryID in the link, and the
        // labels below have no space after the slash, unlike SCategory's.
        Assert.Contains("\"lblCategoryName\"> / <a href='FCategory.aspx?MainTab=Discover&CategoryID=1'>Education</a> / Schools<", body);
        Assert.Contains("\"lblProjectCount\">14<", body);
        Assert.Contains("\"lblCategoryName\">/热门<", await Site.Get("ProjectNotFound.aspx?SearchType=HOT"));
        Assert.Contains("\"lblCategoryName\">/北京<", await Site.Get("ProjectNotFound.aspx?CityCode=BJ"));
    }
}
