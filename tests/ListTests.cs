/*
 * Checks the company and update list pages by their card headings and counts.
 */
using Xunit;

public class ListTests
{
    [Fact]
    public async Task CompanyListShowsEighteenCompaniesInNameOrder()
    {
        string body = await Site.Get("CompanyList.aspx");
        Assert.Contains("\"lblProjectCount\">14<", body);
        // Range(21, 18) gives Company 21 through Company 38.
        Assert.Equal(Enumerable.Range(21, 18).Select(n => "Company " + n), Site.Cards(body));
    }

    [Fact]
    public async Task UpdateListShowsTheTwentyNewestUpdatesAndHowManyProjectsHaveUpdates()
    {
        string body = await Site.Get("UpdateList.aspx");
        Assert.Contains("\"updatedProjectCount\">3<", body);
        // Range(102, 20) reversed gives Note 121 down to Note 102, newest first.
        Assert.Equal(Enumerable.Range(102, 20).Reverse().Select(n => "Note " + n), Site.Cards(body));
    }
}
