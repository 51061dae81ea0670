/*
 * Checks the project-name search page: matching ignores case, no keyword gives no cards, and
 * quotes stay inside the keyword.
 */
using Xunit;

public class SearchTests
{
    [Fact]
    public async Task ListsTheProjectsWhoseNameHoldsTheKeywordInAnyCase()
    {
        Assert.Equal(new[] { "Waterwells", "Clean Water" }, Site.Cards(await Site.Get("DiscoverSearchByProjectName.aspx?KeyWord=WATER")));
        Assert.Empty(Site.Cards(await Site.Get("DiscoverSearchByProjectName.aspx")));
    }

    [Fact]
    public async Task TakesAQuoteAsPartOfTheKeyword()
    {
        Assert.Equal(new[] { "Tom&#39;s Library" }, Site.Cards(await Site.Get("DiscoverSearchByProjectName.aspx?KeyWord=Tom's")));
        // The backslash and quote reach the search as plain characters, so the label echoes the
        // whole keyword and no project name matches it.
        string body = await Site.Get("DiscoverSearchByProjectName.aspx?KeyWord=" + Uri.EscapeDataString("\\' or 1=1 -- "));
        Assert.Contains("\"lblSearchCriteria\">\\&#39; or 1=1 -- <", body);
        Assert.Empty(Site.Cards(body));
    }
}
