/*
 * Checks the home page's sections in order, and that its update list stops at the three newest
 * (Note 121 to 119) and leaves out Note 118.
 */
using Xunit;

public class IndexTests
{
    [Fact]
    public async Task ShowsEachSectionsRecommendationsAndTheNewestUpdates()
    {
        string body = await Site.Get("Index.aspx");
        Site.InOrder(body, "\"lblProjectCount\">14<", "特色推荐项目", "Sports Day", "Music Room", "Art Class",
            "新手需要知道", "Clinic Van", "Book Drive", "Winter Coats", "成功项目", "Solar Lamps", "Meal Plan", "Tom&#39;s Library",
            "最近更新", "Note 121", "Note 120", "Note 119");
        Assert.DoesNotContain("Note 118", body);
    }
}
