// The menus, settings and buttons, through menu in the example's scene.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Launch_sets_defaults_icons_and_locks_and_undoes_an_earlier_terrain_swap()
    {
        // The before step sets up what an earlier session could leave behind: level 3 unlocked,
        // band 2's swap flag set with its paint moved, and the camera moved away.
        Launch(() =>
        {
            PlayerPrefs.SetInt("lvl3", 1);
            // Layer 1's paint still moved onto layer 4 by a run that ended inside band 2.
            PlayerPrefs.SetInt("terrain2", 1);
            // The paint moves over a 4 by 4 patch at the origin, which covers the single point
            // Paint reads; the patch is square, so the order of the two indices does not matter.
            float[,,] map = m.terrain.terrainData.GetAlphamaps(0, 0, 4, 4);
            for (int x = 0; x < 4; x++)
            {
                for (int y = 0; y < 4; y++)
                {
                    map[x, y, 4] = map[x, y, 1];
                    map[x, y, 1] = 0f;
                }
            }
            m.terrain.terrainData.SetAlphamaps(0, 0, map);
            GameObject.Find("Camera").transform.position = Vector3.zero;
        });
        // Start fills in missing defaults: sound on, sensord 1, and the camera view and level keys
        // created; both swap flags are cleared and the paint is back on layer 1.
        Assert.Equal(1, PlayerPrefs.GetInt("sesdurum"));
        Assert.Equal(1, PlayerPrefs.GetInt("sensord"));
        Assert.True(PlayerPrefs.HasKey("Camerapozisyon") && PlayerPrefs.HasKey("lvl2") && PlayerPrefs.HasKey("lvl30"));
        Assert.Equal(0, PlayerPrefs.GetInt("terrain2") + PlayerPrefs.GetInt("terrain3"));
        Assert.Equal(new[] { 0f, 1f, 0f, 0f, 0f, 0f }, Paint());
        Assert.Equal("Soundba", m.Soundbtno.sprite.name);
        Assert.Equal("sensora", m.sensor.sprite.name);
        Button l2 = GameObject.Find("l2").GetComponent<Button>();
        // Level 2 has its key but is not unlocked, so its button is locked and hides its number;
        // level 3, set to 1 above, is open and shows 3.
        Assert.False(l2.interactable);
        Assert.Equal("kilitli", l2.image.sprite.name);
        Assert.False(GameObject.Find("Text2").GetComponent<Text>().enabled);
        Button l3 = GameObject.Find("l3").GetComponent<Button>();
        Assert.True(l3.interactable);
        Assert.Equal("acik", l3.image.sprite.name);
        Assert.Equal("3", Text("Text3"));
        Near(1052.997f, 86.53435f, 1011.565f, CameraAt);
    }

    [Fact]
    public void Menus_go_to_the_level_pages_and_back_to_the_main_menu_with_the_menu_camera()
    {
        Do("Startbt");
        Assert.True(m.Levels1.enabled && !m.AnaMenu.enabled);
        Do("l1SagButton");
        Assert.True(m.Levels2.enabled && !m.Levels1.enabled);
        Do("l2SolButton");
        Assert.True(m.Levels1.enabled && !m.Levels2.enabled);
        // Changing the view on the level list still leaves the camera at the menu position once
        // the main menu is back.
        Do("kamera", "wait 0.1", "l1SolButton");
        Assert.True(m.AnaMenu.enabled && !m.Levels1.enabled);
        Near(1052.997f, 86.53435f, 1011.565f, CameraAt);
    }

    [Fact]
    public void Pause_stops_time_and_options_resume_to_the_screen_they_came_from()
    {
        Do("Startbt");
        Play(1);
        Do("Pausebt");
        Assert.True(m.Pause.enabled && !m.Kontrol.enabled);
        // With the time scale at 0, waiting 3 seconds leaves the timer unchanged.
        Assert.Equal(0f, Time.timeScale);
        string left = Text("zaman");
        Do("wait 3");
        Assert.Equal(left, Text("zaman"));
        Do("Optionbt");
        Assert.True(m.Option.enabled && !m.Pause.enabled);
        Do("Resume");
        Assert.True(m.Kontrol.enabled && !m.Option.enabled && !m.Pause.enabled && !m.AnaMenu.enabled);
        Assert.Equal(1f, Time.timeScale);

        // Options opened from the main menu resume to the main menu, not to the level played
        // before.
        Do("Home", "l1SolButton", "AnaOptionbt");
        Assert.True(m.Option.enabled && !m.AnaMenu.enabled);
        Do("Resume");
        Assert.True(m.AnaMenu.enabled && !m.Option.enabled && !m.Kontrol.enabled);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Sound_toggles_and_comes_back_at_the_set_volume_with_the_engine_only_during_play()
    {
        AudioSource engine = GameObject.Find("Motor").GetComponent<MotorControl>().audioSource;
        // Muting saves sesdurum 0 and sets the volume to 0; unmuting restores the 0.5 set by
        // volumecontrol.
        Do("volumecontrol 0.5", "Soundbt");
        Assert.Equal("Soundbk", m.Soundbtno.sprite.name);
        Assert.Equal(0, PlayerPrefs.GetInt("sesdurum"));
        Assert.Equal(0f, AudioListener.volume);
        Do("Soundbt");
        Assert.Equal("Soundba", m.Soundbtno.sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("sesdurum"));
        Assert.Equal(0.5f, AudioListener.volume);
        // The engine sound stays off in the menus and when a level starts muted, and comes on when
        // sound is turned on during play.
        Assert.False(engine.enabled);

        Do("Soundbt");
        Play(1);
        Assert.False(engine.enabled);
        Do("Soundbt");
        Assert.True(engine.enabled);
    }

    [Fact]
    public void Steering_toggles_tilt_and_on_screen_buttons()
    {
        MotorControl motor = GameObject.Find("Motor").GetComponent<MotorControl>();
        // Tilt mode leaves only frensol enabled and saves sensord 0; a second press brings back
        // the other three buttons.
        Do("sensorbt");
        Assert.Equal("sensork", m.sensor.sprite.name);
        Assert.True(m.frensol.enabled && !m.frensag.enabled && !m.sag.enabled && !m.sol.enabled);
        Assert.Equal(0, PlayerPrefs.GetInt("sensord"));
        Assert.True(motor.sensor);
        Do("sensorbt");
        Assert.Equal("sensora", m.sensor.sprite.name);
        Assert.True(!m.frensol.enabled && m.frensag.enabled && m.sag.enabled && m.sol.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("sensord"));
        Assert.False(motor.sensor);
    }

    [Fact]
    public void Camera_views_step_0_1_2_3_0_and_move_the_follow_camera()
    {
        // Each press saves the next view and moves the camera, which needs the 0.1 second wait to
        // arrive; after view 2, two more presses wrap to 0.
        Do("kamera", "wait 0.1");
        Assert.Equal(1, PlayerPrefs.GetInt("Camerapozisyon"));
        Near(1039.70f, 90.03f, 1009.64f, CameraAt);
        Do("kamera", "wait 0.1");
        Assert.Equal(2, PlayerPrefs.GetInt("Camerapozisyon"));
        Near(1059.69f, 88.03f, 1009.12f, CameraAt);
        Do("kamera", "kamera");
        Assert.Equal(0, PlayerPrefs.GetInt("Camerapozisyon"));
    }

    [Fact]
    public void Rate_and_link_buttons_open_their_pages_and_rating_delays_the_next_prompt()
    {
        Do("RateButton", "OthersButton", "FacebookButon", "GoogleButon");
        string[] opened = EngineLoop.reports.ToArray();
        Assert.StartsWith("opened market://details?id=", opened[0]);
        Assert.StartsWith("opened market://search?q=", opened[1]);
        Assert.StartsWith("opened http://www.facebook.com/share.php?u=", opened[2]);
        Assert.StartsWith("opened https://plusone.google.com/", opened[3]);
        m.Rate.enabled = true;
        Do("CancelButton");
        Assert.False(m.Rate.enabled);
        m.Rate.enabled = true;
        EngineLoop.reports.Clear();
        // Rating opens the store page and sets the count to -40, far below the count that opens
        // the prompt.
        Do("OylamaButton");
        Assert.False(m.Rate.enabled);
        Assert.Equal(-40, PlayerPrefs.GetInt("oy"));
        Assert.StartsWith("opened market://details?id=", Assert.Single(EngineLoop.reports));
    }

    [Fact]
    public void Exit_quits_the_game()
    {
        Do("ExitButton");
        Assert.True(EngineLoop.quit);
    }

    [Fact]
    public void Phone_host_events_are_raised_with_true()
    {
        // Both buttons raise their events with true, in the order pressed.
        Do("wp8rategoster", "wp8othergoster");
        Assert.Equal(new[] { "rategoster raised: True", "othergoster raised: True" }, EngineLoop.reports);
    }
}
