// The promo page and the promo buttons, through menu.Start with the promo stand-in on loopback.
using UnityEngine;
using Xunit;

public class PromoTests : GameTest
{
    /// <summary>
    /// Requests to promo.example go through the proxy GameTest points HttpClient at; only
    /// reklam.png is copied to its site, so yok.png cannot be fetched.
    /// </summary>
    const string Image = "http://promo.example/p/reklam.png";
    const string Missing = "http://promo.example/p/yok.png";

    /// <summary>
    /// Joined with ç in this order: app number, app address, image, alternative address,
    /// alternative image, the fixed 2 and the active flag.
    /// </summary>
    static string Fields(string app, string image, string alternativeImage, string active)
    {
        return string.Join("\u00e7", app, "https://promo.example/app", image, "https://promo.example/alternative", alternativeImage, "2", active);
    }

    [Fact]
    public void The_page_is_stored_and_its_image_shows_on_both_promo_buttons()
    {
        Launch(() => Page(Fields("3", Image, Missing, "1")));
        // Page puts test page before ö, and that leading text is stored under gereksiz.
        Assert.Equal("test page", PlayerPrefs.GetString("gereksiz"));
        Assert.Equal("3", PlayerPrefs.GetString("reklamverilenuygulamano"));
        Assert.Equal("https://promo.example/app", PlayerPrefs.GetString("reklamverilenuygulamaurl"));
        Assert.Equal(Image, PlayerPrefs.GetString("reklamverilenuygulamaresimurl"));
        Assert.Equal("https://promo.example/alternative", PlayerPrefs.GetString("alternatifreklamurl"));
        Assert.Equal(Missing, PlayerPrefs.GetString("alternatifresimurl"));
        Assert.Equal("2", PlayerPrefs.GetString("reklamtamekrangosterimsikligi"));
        Assert.Equal("1", PlayerPrefs.GetString("reklamaktifpasif"));
        Assert.True(m.reklambuton.enabled && m.reklambuton.image.enabled && m.tamekranbutton.image.enabled);
        // One 480 pixel wide texture serves both promo buttons.
        Assert.Equal(480, m.reklambuton.image.sprite.texture.width);
        Assert.Same(m.reklambuton.image.sprite, m.tamekranbutton.image.sprite);
    }

    [Fact]
    public void When_the_promoted_app_is_this_app_the_alternative_image_and_address_are_used()
    {
        // App number 5 counts as this app, so the alternative image, 320 pixels high, is shown and
        // the alternative address opened.
        Launch(() => Page(Fields("5", Missing, Image, "1")));
        Assert.Equal(320, m.tamekranbutton.image.sprite.texture.height);
        Do("kendireklaminagit");
        Assert.Equal("opened https://promo.example/alternative", Assert.Single(EngineLoop.reports));
    }

    [Fact]
    public void Nothing_loads_when_the_active_flag_is_not_1()
    {
        // With the active flag 0 no image loads, yet the button stays enabled.
        Launch(() => Page(Fields("3", Image, Image, "0")));
        Assert.True(m.reklambuton.enabled);
        Assert.Null(m.reklambuton.image.sprite);
        Assert.Null(m.tamekranbutton.image.sprite);
    }

    [Fact]
    public void A_failed_fetch_disables_the_promo_button()
    {
        // Launch deletes the page, so the fetch fails.
        Assert.False(m.reklambuton.enabled);
    }

    [Fact]
    public void The_promo_link_opens_only_http_https_or_market_addresses_and_close_hides_the_promo()
    {
        Launch(() => Page(Fields("3", Image, Missing, "1")));
        Do("kendireklaminagit");
        // A market address opens; the file address opens nothing.
        PlayerPrefs.SetString("reklamverilenuygulamaurl", "market://details?id=promo");
        Do("kendireklaminagit");
        PlayerPrefs.SetString("reklamverilenuygulamaurl", "file:///etc/passwd");
        Do("kendireklaminagit");
        Assert.Equal(new[] { "opened https://promo.example/app", "opened market://details/?id=promo" }, EngineLoop.reports);
        m.reklamcanvas.enabled = true;
        Do("kendireklaminikapat");
        Assert.False(m.reklamcanvas.enabled);
    }
}
