using System.Net;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The started site, asked without following redirects.</summary>
public static class Site
{
    static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
    {
        BaseAddress = new Uri("http://localhost:8080/Discover/")
    };

    /// <summary>The page's body, asserting that it answered 200.</summary>
    public static async Task<string> Get(string page)
    {
        HttpResponseMessage response = await Client.GetAsync(page);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>Where the page redirects to.</summary>
    public static async Task<string> Redirect(string page)
    {
        HttpResponseMessage response = await Client.GetAsync(page);
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        return response.Headers.Location.ToString();
    }

    /// <summary>Asserts that each text is in the body, in this order.</summary>
    public static void InOrder(string body, params string[] texts)
    {
        int at = 0;
        foreach (string text in texts)
        {
            int found = body.IndexOf(text, at, StringComparison.Ordinal);
            Assert.True(found >= 0, text + " missing or out of order");
            at = found + text.Length;
        }
    }

    /// <summary>The headings of the cards (projects, companies, updates) that the page lists, in order.</summary>
    public static string[] Cards(string body)
    {
        return Regex.Matches(body, "<h3>(.*?)</h3>").Select(match => match.Groups[1].Value).ToArray();
    }
}
