// A level: start, timer, coins, finish, failure, messages, replay/home/next and the ads,
// and the rules they rest on, through menu in the example's scene.
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from the fresh launch done by GameTest's constructor, so saved values and
/// clones never carry over from another test; Launch is called again only where saved values must
/// exist before Start.
/// </summary>
public class LevelTests : GameTest
{
    [Fact]
    public void A_level_starts_with_its_heading_band_and_layout_after_a_3_2_1_go_countdown()
    {
        MotorControl motor = GameObject.Find("Motor").GetComponent<MotorControl>();
        Do("Startbt", "l12Button");
        Assert.True(m.Kontrol.enabled && !m.Levels1.enabled);
        // Level 12 lies in band 2: the bike gets that level's own heading and position, the map
        // image is map2 and the point Paint reads is painted on layer 4 only.
        Assert.Equal(177.968f, motor.transform.eulerAngles.y);
        Near(1049.695f, 86.03435f, 1009.379f, motor.transform.position);
        Assert.Equal("map2", m.mapresim.sprite.name);
        Assert.Equal(new[] { 0f, 0f, 0f, 0f, 1f, 0f }, Paint());
        Assert.Equal(new[] { "Level12(Clone)" }, Clones());
        Assert.Equal("3", Text("Mesajyazi"));
        // Each countdown step lasts 1.5 seconds, so 3, 2, 1 and Go!!! appear at 0, 1.5, 3 and 4.5
        // seconds; the bike is released 1.6 seconds later, 6.1 in all, which is why Play waits
        // 6.1.
        Do("wait 1.5");
        Assert.Equal("2", Text("Mesajyazi"));
        Do("wait 1.5");
        Assert.Equal("1", Text("Mesajyazi"));
        Do("wait 1.5");
        Assert.Equal("Go!!!", Text("Mesajyazi"));
        Assert.False(motor.goaktif);
        Do("wait 1.6");
        Assert.True(motor.goaktif);
        Assert.Equal("01:40", Text("zaman"));
    }

    [Fact]
    public void The_timer_counts_down_from_100_seconds_and_fails_the_level_once_at_zero()
    {
        // Play has already waited out the countdown, so the clock still shows the full 100 seconds
        // as 01:40.
        Play(1);
        Assert.Equal("01:40", Text("zaman"));
        Do("wait 45");
        Assert.Equal("00:55", Text("zaman"));
        Assert.Equal(55, GameObject.Find("canbar").GetComponent<EnergyBar>()._valueCurrent);
        Assert.False(m.Fail.enabled);
        // After 45 seconds 55 remain; 60 more pass zero, which fails the level, and the ad counter
        // at 1 shows the failure was counted once.
        Do("wait 60");
        Assert.True(m.Fail.enabled);
        // One failure moves the ad counter from 0 to 1; a second would have shown the ad.
        Assert.Equal(1, PlayerPrefs.GetInt("adsay"));
        Assert.Equal(0, Reported("interstitial shown"));
    }

    [Fact]
    public void Coins_add_up_on_the_saved_total()
    {
        // The total is saved before Start runs, so the coin label starts at 100, and 25 plus 15
        // give 140.
        Launch(() => PlayerPrefs.SetInt("toplampara", 100));
        Play(1);
        Do("paraekle 25", "paraekle 15");
        Assert.Equal("140", Text("cointext"));
    }

    [Fact]
    public void Saved_coins_grow_by_each_completed_run_and_a_failure_drops_only_its_own()
    {
        // Three runs: 40 and a finish save 40, 10 and a finish save 50, and 7 followed by a
        // failure leaves 50; Next with a 6.1 second wait starts each following level as Play does.
        Play(1);
        Do("paraekle 40");
        Finish();
        Do("Next", "wait 6.1", "paraekle 10");
        Finish();
        Assert.Equal(50, PlayerPrefs.GetInt("toplampara"));
        Do("Next", "wait 6.1", "paraekle 7", "levelfailed");
        Assert.Equal(50, PlayerPrefs.GetInt("toplampara"));
    }

    [Fact]
    public void A_finish_counts_once_holds_the_bike_and_completes_the_level()
    {
        Play(1);
        // The finish is triggered twice, yet the saved total grows by 40 only once.
        Do("paraekle 40", "gerisayhazir", "gerisayhazir");
        Assert.Equal("THE SAFE ZONE", Text("finishyazi"));
        // A push given after the finish is gone within half a second, so the bike is held in
        // place.
        m.myRigidbody.velocity = new Vector3(5, 0, 0);
        Do("wait 0.5");
        Assert.Equal(0f, m.myRigidbody.velocity.x);
        // 3.1 seconds after the finish the message is cleared and the complete screen shows;
        // Finish waits 3.5 to be past this. Completing level 1 unlocks only level 2.
        Do("wait 2.6");
        Assert.Equal(string.Empty, Text("finishyazi"));
        Assert.True(m.Complete.enabled && !m.Kontrol.enabled);
        Assert.Equal("LEVEL 1 COMPLETED", Text("completetext"));
        Assert.Equal(40, PlayerPrefs.GetInt("toplampara"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl2"));
        Assert.Equal(0, PlayerPrefs.GetInt("lvl3"));
    }

    [Fact]
    public void A_failure_shows_the_fail_screen_and_drops_the_run_coins()
    {
        // 30 saved plus 20 collected, then a failure: the saved total stays at 30.
        Launch(() => PlayerPrefs.SetInt("toplampara", 30));
        Play(1);
        Do("paraekle 20", "levelfailed");
        Assert.True(m.Fail.enabled && !m.Kontrol.enabled);
        Assert.Equal(30, PlayerPrefs.GetInt("toplampara"));
    }

    [Fact]
    public void Pickup_messages_show_and_clear_after_a_second()
    {
        // The messages need no running level; each shows for one second, so after the second wait
        // the label is empty.
        Do("yaziefect");
        Assert.Equal("+500", Text("Mesajyazi"));
        Do("wait 1", "bidonyaziefect");
        Assert.Equal("+FUEL", Text("Mesajyazi"));
        Do("wait 1");
        Assert.Equal(string.Empty, Text("Mesajyazi"));
    }

    [Fact]
    public void Replay_next_and_home_keep_one_layout_and_home_refreshes_the_level_list()
    {
        Play(3);
        Finish();
        // Reset replays level 3 and removes the old layout, leaving one clone; 0.1 plus 6 seconds
        // covers the countdown.
        Do("Reset", "wait 0.1");
        Assert.Equal(new[] { "Level3(Clone)" }, Clones());
        Assert.True(m.Kontrol.enabled && !m.Complete.enabled);
        Do("wait 6");
        Finish();
        Do("Next", "wait 0.1");
        Assert.Equal(new[] { "Level4(Clone)" }, Clones());
        Do("wait 6");
        Finish();
        // Home removes the layout; level 5's button is open because finishing level 4 unlocked it.
        Do("Home", "wait 0.1");
        Assert.Empty(Clones());
        Assert.True(m.Levels1.enabled && !m.Complete.enabled);
        Assert.True(GameObject.Find("l5").GetComponent<UnityEngine.UI.Button>().interactable);
    }

    [Fact]
    public void Replay_after_completing_level_30_replays_level_30()
    {
        // Level 30 is the last level, and its own bike heading confirms that replay set up level
        // 30 again.
        Play(30);
        Finish();
        Assert.Equal("LEVEL 30 COMPLETED", Text("completetext"));
        Do("Reset", "wait 0.1");
        Assert.Equal(new[] { "Level30(Clone)" }, Clones());
        Assert.Equal(125.5809f, GameObject.Find("Motor").transform.eulerAngles.y);
    }

    [Fact]
    public void Next_from_level_20_gives_level_21_band_3s_terrain()
    {
        Play(20);
        Finish();
        Do("Next", "wait 0.1");
        Assert.Equal("map3", m.mapresim.sprite.name);
        Assert.Equal(new[] { 0f, 0f, 0f, 0f, 0f, 1f }, Paint());
        Assert.Equal(new[] { "Level21(Clone)" }, Clones());
    }

    [Fact]
    public void Band_3_moves_the_paint_to_layer_5_and_home_restores_the_base()
    {
        Play(21);
        Assert.Equal(new[] { 0f, 0f, 0f, 0f, 0f, 1f }, Paint());
        Assert.Equal(1, PlayerPrefs.GetInt("terrain3"));
        Do("Home");
        Assert.Equal(new[] { 0f, 1f, 0f, 0f, 0f, 0f }, Paint());
        Assert.Equal(0, PlayerPrefs.GetInt("terrain3"));
    }

    [Fact]
    public void Only_levels_2_to_30_are_unlocked()
    {
        // 1 and 31 fall outside 2 to 30 and create no key; 30, the upper bound, is stored as 1.
        m.levelbthangisi(1);
        m.levelbthangisi(31);
        Assert.False(PlayerPrefs.HasKey("lvl1") || PlayerPrefs.HasKey("lvl31"));
        m.levelbthangisi(30);
        Assert.Equal(1, PlayerPrefs.GetInt("lvl30"));
    }

    [Fact]
    public void The_rate_prompt_opens_when_the_completion_count_reaches_5_and_starts_again_at_1()
    {
        // From a count of 4, the first completion leaves the prompt closed and the second opens
        // it, setting the count back to 1.
        Launch(() => PlayerPrefs.SetInt("oy", 4));
        Play(1);
        Finish();
        Assert.False(m.Rate.enabled);
        Do("Next", "wait 6.1");
        Finish();
        Assert.True(m.Rate.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("oy"));
    }

    [Fact]
    public void An_interstitial_shows_on_every_second_finish_or_failure_and_on_each_pause()
    {
        // The failure is the first end and shows no ad; the pause shows one; the finish after the
        // replay is the second end, which shows one and sets the counter back to 0.
        Play(1);
        Do("levelfailed", "wait 0.5");
        Assert.Equal(0, Reported("interstitial shown"));
        Do("Reset", "wait 6.1", "Pausebt");
        Assert.Equal(1, Reported("interstitial shown"));
        Do("Resume", "gerisayhazir", "wait 3.5");
        Assert.Equal(1, Reported("interstitial shown"));
        Assert.Equal(0, PlayerPrefs.GetInt("adsay"));
    }
}
