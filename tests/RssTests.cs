/*
 * Checks that the RSS feed lists thirteen public projects, newest first.
 */
using System.Xml.Linq;
using Xunit;

public class RssTests
{
    [Fact]
    public async Task FeedsTheNewestPublicProjectsAsRss()
    {
        XDocument feed = XDocument.Parse(await Site.Get("mostrecentlyprojectrss.aspx"));
        // XML parsing decodes the apostrophe, so this title reads Tom's Library rather than the
        // encoded form the card tests expect.
        Assert.Equal(new[] { "Clinic Van", "Solar Lamps", "Bike Share", "Sports Day", "Music Room", "Art Class", "Meal Plan", "Book Drive",
            "Waterwells", "Winter Coats", "Rural Schools", "Tom's Library", "Clean Water" },
            feed.Root.Element("channel").Elements("item").Select(item => (string)item.Element("title")));
    }
}
