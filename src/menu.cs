/*
 * Runs a 30-level timed riding game from one MonoBehaviour: the menus, starting and tearing down
 * levels, the countdown, the level clock, coins, unlocks, sound and control settings, and a
 * remotely configured house ad. Saved state lives in PlayerPrefs (sound, control mode, camera
 * view, unlock keys lvl2 to lvl30, coin total, ad and rating counters, terrain swap flags), while
 * simdikilevelsayi, oynuyormu and lvlbittimi hold the state of the current session. A level button
 * sets simdikilevelsayi and starts end-of-frame coroutines that place the bike, spawn that level's
 * prefab and run Countdown; Update then counts down from levelsureler seconds and fails the level
 * at zero. Finishing goes through gerisayhazir, gerisay and levelbitti, which save coins and
 * unlock the next level; Next, Reset and Home destroy the spawned clone by name and then restart
 * or leave. Start must run before any UI callback, since it looks up the scene objects that most
 * methods use.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
/// <summary>
/// Public fields are assigned in the Inspector, and the private component references are filled by
/// GameObject.Find in Start and levelbtbul. Find only returns active objects, so every name looked
/// up there must belong to an active object when the scene starts.
/// </summary>
public class menu : MonoBehaviour
{
    public Transform sabitkopekler;
    /// <summary>
    /// bonusl1 to bonusl30 are one prefab per level. Bonusac instantiates the one whose number
    /// matches the level, and Bonussil later finds the copy as LevelN(Clone), so prefab N must be
    /// named LevelN or its copy is never destroyed.
    /// </summary>
    public Transform bonusl1;
    public Transform bonusl2;
    public Transform bonusl3;
    public Transform bonusl4;
    public Transform bonusl5;
    public Transform bonusl6;
    public Transform bonusl7;
    public Transform bonusl8;
    public Transform bonusl9;
    public Transform bonusl10;
    public Transform bonusl11;
    public Transform bonusl12;
    public Transform bonusl13;
    public Transform bonusl14;
    public Transform bonusl15;
    public Transform bonusl16;
    public Transform bonusl17;
    public Transform bonusl18;
    public Transform bonusl19;
    public Transform bonusl20;
    public Transform bonusl21;
    public Transform bonusl22;
    public Transform bonusl23;
    public Transform bonusl24;
    public Transform bonusl25;
    public Transform bonusl26;
    public Transform bonusl27;
    public Transform bonusl28;
    public Transform bonusl29;
    public Transform bonusl30;
    /// <summary>
    /// Startbt hides this object when the level list opens, and l1SolButton shows it again on the
    /// way back to the main menu.
    /// </summary>
    public GameObject canavarlar;

    public Camera MainCamera;
    public Terrain terrain;
    public Image Soundbtno;
    /// <summary>
    /// sensor shows the control-mode sprite (sensora or sensork). frensag, frensol, sag and sol are
    /// on-screen control images that the sensord setting turns on and off as a group, in Start and
    /// in sensorbt.
    /// </summary>
    public Image sensor;
    public Image frensag;
    public Image frensol;
    public Image sag;
    public Image sol;
    public Sprite Soundba;
    public Sprite Soundbk;
    public Sprite sensork;
    public Sprite sensora;
    /// <summary>
    /// Minimap pictures, picked by arabalevelde per band of levels: map1 for 1-10, map2 for 11-20,
    /// map3 for 21-30.
    /// </summary>
    public Sprite map1;
    public Sprite map2;
    public Sprite map3;
    public Image mapresim;
    /// <summary>
    /// Screens are switched through Canvas.enabled, never SetActive, so objects under a hidden
    /// canvas stay active and can still be found by name.
    /// </summary>
    public Canvas AnaMenu;
    public Canvas Levels1;
    public Canvas Levels2;
    public Canvas Kontrol;
   
    public Canvas Pause;
    public Canvas Complete;
    public Canvas Fail;

    public Canvas Rate;
    public Canvas Option;
    public GameObject Minimap;

    public Text Mesaj;

    public Text finishyazi;
	
    private kamerakontrol goKameraScript;
	private AudioSource tiklamasesi ;
    public Rigidbody myRigidbody;
   
  
    /// <summary>
    /// True only while a level is being played. Countdown sets it after "Go", and gerisayhazir,
    /// levelfailed, Reset and Home clear it. Update runs the clock only while it is true, and
    /// Soundbt re-enables engine audio only while it is true.
    /// </summary>
    private bool oynuyormu = false;
    private int levelsayi;

    tamekranreklam reklam;
    public bool hareketkontrol = true;
    public bool kopeksil = true;
    /// <summary>
    /// Current level, from 1 to 30. levelbitti moves it to the next level (capped at 30) before the
    /// player presses Next, so bitenlevel keeps the number of the level just finished.
    /// </summary>
    int simdikilevelsayi = 1;
    int bitenlevel;
    /// <summary>
    /// Seconds allowed per level. Update subtracts the whole seconds elapsed since baslangictime
    /// and fails the level when the result reaches 0.
    /// </summary>
    int levelsureler = 100;
    /// <summary>
    /// Listener volume applied on unmute, Resume, Reset and Next. volumecontrol only stores a new
    /// value, so it reaches AudioListener at the next of those calls.
    /// </summary>
    float ses1=1;
    /// <summary>
    /// While true, Update zeroes the bike rigidbody's linear and angular velocity every frame.
    /// arabaresetbitir clears it 0.3 seconds after it is started.
    /// </summary>
    public bool arabareset = false;
    /// <summary>
    /// Set by levelbitti and cleared by Next, Reset and Home. While set, Reset and Home act on
    /// bitenlevel instead of simdikilevelsayi.
    /// </summary>
    bool lvlbittimi = false;
    /// <summary>
    /// Records whether the options canvas was opened from the main menu (true, by AnaOptionbt) or
    /// from the pause screen (false, by Pausebt). Resume uses it to decide which canvas to return
    /// to.
    /// </summary>
    bool optionana=false;
    /// <summary>
    /// Value copied into the energy bar every frame. Bonusac sets it to 100, and during play Update
    /// overwrites it with the seconds left.
    /// </summary>
    public float zararsayi = 100;
    MotorControl motorkontrol;
    kopekzarar canfull;
    public Text Mesajyazi;
	public Text completetext;
    public Animator animasyon;
    public GameObject Mesajo;
    public bool zarargorsunmu = true;

    private AudioSource go1;
    private AudioSource goo;

    private Button levbt2;
    private Button levbt3;
    private Button levbt4;
    private Button levbt5;
    private Button levbt6;
    private Button levbt7;
    private Button levbt8;
    private Button levbt9;
    private Button levbt10;
    private Button levbt11;
    private Button levbt12;
    private Button levbt13;
    private Button levbt14;
    private Button levbt15;
    private Button levbt16;
    private Button levbt17;
    private Button levbt18;
    private Button levbt19;
    private Button levbt20;
    private Button levbt21;
    private Button levbt22;
    private Button levbt23;
    private Button levbt24;
    private Button levbt25;
    private Button levbt26;
    private Button levbt27;
    private Button levbt28;
    private Button levbt29;
    private Button levbt30;

    private Image levimg2;
    private Image levimg3;
    private Image levimg4;
    private Image levimg5;
    private Image levimg6;
    private Image levimg7;
    private Image levimg8;
    private Image levimg9;
    private Image levimg10;
    private Image levimg11;
    private Image levimg12;
    private Image levimg13;
    private Image levimg14;
    private Image levimg15;
    private Image levimg16;
    private Image levimg17;
    private Image levimg18;
    private Image levimg19;
    private Image levimg20;
    private Image levimg21;
    private Image levimg22;
    private Image levimg23;
    private Image levimg24;
    private Image levimg25;
    private Image levimg26;
    private Image levimg27;
    private Image levimg28;
    private Image levimg29;
    private Image levimg30;

    private Text levtx2;
    private Text levtx3;
    private Text levtx4;
    private Text levtx5;
    private Text levtx6;
    private Text levtx7;
    private Text levtx8;
    private Text levtx9;
    private Text levtx10;
    private Text levtx11;
    private Text levtx12;
    private Text levtx13;
    private Text levtx14;
    private Text levtx15;
    private Text levtx16;
    private Text levtx17;
    private Text levtx18;
    private Text levtx19;
    private Text levtx20;
    private Text levtx21;
    private Text levtx22;
    private Text levtx23;
    private Text levtx24;
    private Text levtx25;
    private Text levtx26;
    private Text levtx27;
    private Text levtx28;
    private Text levtx29;
    private Text levtx30;

    /// <summary>
    /// Sprites for a locked and an unlocked level button, applied by levelspritekontrol.
    /// </summary>
    public Sprite kilitli;
    public Sprite acik;

    /// <summary>
    /// Holds the adsay counter read by reklamgoster before its delay.
    /// </summary>
    private int adsays;
    /// <summary>
    /// One-shot request. When it is set, the next Update stores the current time as the clock start
    /// and clears it.
    /// </summary>
    public bool zamank;
    private int time;
    private int baslangictime;
    private int saniye;
    private int dakika;
    public Text Zaman;
    private EnergyBar canbar;
    /// <summary>
    /// Coins collected in the current run, kept apart from the saved toplampara until levelbitti
    /// adds them. arabalevelde and levelfailed set it back to 0.
    /// </summary>
    private int gecicipara;
    private int ilktoplampara;
    public Text cointext;
    private int tamekranreklamicinsay;
    private WWW wwwresim;
    public Button reklambuton;
    public Canvas reklamcanvas;
    public Button tamekranbutton;

    /// <summary>
    /// Both flags start true, and wp8rategoster and wp8othergoster set them true again before
    /// raising their events. The properties below expose them read-only.
    /// </summary>
    bool wp8rate = true;

    bool wp8other = true;
    public bool Iswp8reklam
    {
        get
        {
            return wp8rate;
        }
    }


    public bool Iswp8other
    {
        get
        {
            return wp8other;
        }
    }

    // Delegate tanýmý.
    public event Action<bool> rategoster;

    // Delegate tanýmý.
    public event Action<bool> othergoster;

    /// <summary>
    /// Adds to the run coins and shows the saved total plus the run coins. For example, with 1200
    /// saved and 300 collected, paraekle(500) shows 2000. Nothing is written to PlayerPrefs here.
    /// </summary>
    public void paraekle(int miktar)
    {
        gecicipara = gecicipara + miktar;
        cointext.text = (PlayerPrefs.GetInt("toplampara")+gecicipara).ToString();
    }

    // Use this for initialization
    void Start()
    {
        // The run coins start at 0. Each save adds the run coins to the total saved so far.
        gecicipara = 0;
        // Each lookup needs an active object with exactly this name. If Find returns null,
        // GetComponent throws, and the rest of Start does not run.
        canbar = GameObject.Find("canbar").GetComponent<EnergyBar>();
        ilktoplampara = PlayerPrefs.GetInt("toplampara");

        // Empties Unity's download cache on every start.
        Caching.CleanCache();
        reklam = GameObject.Find("Camera").GetComponent<tamekranreklam>();
        tiklamasesi = GameObject.Find("tiklamasesi").GetComponent<AudioSource>();

        GameObject b = GameObject.Find("Camera");//script scriptini bul
		goKameraScript = b.GetComponent<kamerakontrol>();//obje uzerindeki script componentini bul 
        // Sets the camera script's first view. l1SolButton makes the same call when the player
        // returns to the main menu.
        goKameraScript.acidegistir(-215, 3.96f, 0.5f);

        motorkontrol = GameObject.Find("Motor").GetComponent<MotorControl>();

        go1 = GameObject.Find("go").GetComponent<AudioSource>();
        goo = GameObject.Find("goo").GetComponent<AudioSource>();

        canfull = GameObject.Find("Player").GetComponent<kopekzarar>();
        // This stored uygulamano is later compared with reklamverilenuygulamano from the
        // downloaded config to choose between the regular ad and the alternative one.
        PlayerPrefs.SetString("uygulamano", "5");
        string uri = "http://promo.example/p/kodlar.html";
        // The config request runs as a coroutine, so Start carries on without waiting. Its result
        // only affects the ad buttons and the ad keys in PlayerPrefs.
        WWW www = new WWW(uri);
        StartCoroutine(WaitForRequest(www));

        // Each setting key gets a default only when it is missing, so later reads see either the
        // saved value or this default.
        if (!PlayerPrefs.HasKey("tamekranreklamicinsay"))
        {
            PlayerPrefs.SetInt("tamekranreklamicinsay",0);
        }


        if (!PlayerPrefs.HasKey("sesdurum"))//eger ilgili anahtara sahip kayit yoksa
		{
            PlayerPrefs.SetInt("sesdurum", 1);
		}
		
		if (!PlayerPrefs.HasKey("sensord"))//eger ilgili anahtara sahip kayit yoksa
		{
            PlayerPrefs.SetInt("sensord", 1);
		}

        

		// Applies the saved sound state on launch. When sound is on, the listener uses ses1, which
		// starts at 1.
		if (PlayerPrefs.GetInt("sesdurum") == 1)
		{
			Soundbtno.sprite = Soundba;
            AudioListener.volume = ses1;
		}
		else
		{
			Soundbtno.sprite = Soundbk;
            AudioListener.volume = 0f;
		}

        // The terrain flags record whether a layer swap is currently applied. They are created as
        // 0 so that ilkterrain and arabalevelde can compare them with 0 and 1.
        if (!PlayerPrefs.HasKey("terrain2"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("terrain2", 0);
        }

        if (!PlayerPrefs.HasKey("terrain3"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("terrain3", 0);
        }
        // Moves any swapped terrain layer back whose flag was left at 1, so the map starts from
        // the base layout. arabalevelde applies a swap again when a level from 11 to 30 starts.
        ilkterrain();
		// sensord 1 shows the right brake and the left and right images and sets
		// motorkontrol.sensor to false. Any other value shows only the left brake image and sets
		// it to true. sensorbt switches between these same two states.
		if (PlayerPrefs.GetInt("sensord") == 1)
        {
            sensor.sprite = sensora;
            frensol.enabled = false;
            frensag.enabled = true;
            sag.enabled = true;
            sol.enabled = true;
            motorkontrol.sensor = false;
        }
        else
        {
            sensor.sprite = sensork;
            frensol.enabled = true;
            frensag.enabled = false;
            sag.enabled = false;
            sol.enabled = false;
            motorkontrol.sensor = true;
        }

        // levelbtbul must run before levelspritekontrol, which uses the button, image and text
        // references it fills. levelbtkontrol, in between, creates any missing lvl keys as locked.
        levelbtbul();

        levelbtkontrol();

        levelspritekontrol();

        // Starting camera index for kamera, which cycles it through 0 to 3.
        if (!PlayerPrefs.HasKey("Camerapozisyon"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("Camerapozisyon", 0);
        }

    }



    /// <summary>
    /// Waits for the config download, then splits the text and stores its fields in PlayerPrefs,
    /// where kendireklaminagit reads them.
    /// </summary>
    IEnumerator WaitForRequest(WWW www)
    {
        yield return www;

        // check for errors
        if (www.error == null)
        {
            string genelveri = www.data;

            // Splits on 'ö'. The first part is stored under gereksiz and the second holds the ad
            // fields. With fewer than two parts, hepsiArr[1] throws and the coroutine ends before
            // reklambuton is enabled.
            string[] hepsiArr = genelveri.Split('ö');

            PlayerPrefs.SetString("gereksiz", hepsiArr[0]);

            PlayerPrefs.SetString("gerekli", hepsiArr[1]);

            string gelenveri = hepsiArr[1];

            // Splits the second part on 'ç' and stores the fields in order under the seven keys
            // below. With fewer than seven fields the indexing throws, and the keys written before
            // that point keep their new values.
            string[] strArr = gelenveri.Split('ç');

            PlayerPrefs.SetString("reklamverilenuygulamano", strArr[0]);

            PlayerPrefs.SetString("reklamverilenuygulamaurl", strArr[1]);

            PlayerPrefs.SetString("reklamverilenuygulamaresimurl", strArr[2]);

            PlayerPrefs.SetString("alternatifreklamurl", strArr[3]);

            PlayerPrefs.SetString("alternatifresimurl", strArr[4]);

            PlayerPrefs.SetString("reklamtamekrangosterimsikligi", strArr[5]);

            PlayerPrefs.SetString("reklamaktifpasif", strArr[6]);


            // An image is loaded only when reklamaktifpasif is exactly "1". If the advertised
            // number equals this app's uygulamano, field 4 is used instead of field 2, the same
            // choice kendireklaminagit makes for the URL.
            if (PlayerPrefs.GetString("reklamaktifpasif") == "1")
            {

                if (PlayerPrefs.GetString("uygulamano", "1") == PlayerPrefs.GetString("reklamverilenuygulamano", "0"))
                {
                    StartCoroutine(Loadfromweb(strArr[4]));
                }
                else
                {
                    StartCoroutine(Loadfromweb(strArr[2]));
                }

            }

            // Enabled after any successful parse, even when no image was requested.
            reklambuton.enabled = true;
        }
        else {
            // On a network error, the ad keys saved by an earlier run stay as they were and the ad
            // button is disabled.
            Debug.Log("WWW Error: " + www.error);
            reklambuton.enabled = false;
        }

    }

    /// <summary>
    /// Downloads one image and, if a texture arrives, shows it on both the ad button and the
    /// full-screen ad button, then makes both images visible.
    /// </summary>
    IEnumerator Loadfromweb(string gelen)
    {

        WWW imageURLWWW = new WWW(gelen);


        yield return imageURLWWW;

        if (imageURLWWW.texture != null)
        {
            // Uses the 480x320 region at the texture's bottom-left corner, with the pivot at the
            // sprite's bottom-left (Vector2.zero).
            Sprite sprite = Sprite.Create(imageURLWWW.texture, new Rect(0, 0, 480, 320), Vector2.zero);
            reklambuton.image.sprite = sprite;
            tamekranbutton.image.sprite = sprite;

            reklambuton.image.enabled = true;
            tamekranbutton.image.enabled = true;
        }

    }

    /// <summary>
    /// Shows an interstitial on every second call. Starting from an unset adsay (read as 0), the
    /// first call stores 1 and shows nothing; the second reads 1, shows the ad and stores 0.
    /// levelbitti and levelfailed both call it, so they share one count.
    /// </summary>
    IEnumerator reklamgoster()
    {
        adsays = PlayerPrefs.GetInt("adsay");
        // Scaled time: the 0.4 s delay stops while timeScale is 0.
        yield return new WaitForSeconds(0.4f);
        bool key = false;
        if (PlayerPrefs.GetInt("adsay") == 1)
        {
            reklam.ShowInterstitial();
            key= true;
            PlayerPrefs.SetInt("adsay", 0);
        }
        if (key==false)
        {
            adsays += 1;
            PlayerPrefs.SetInt("adsay", adsays);
        }

    }

    /// <summary>
    /// Shows the house-ad canvas. Reset, Home and Next hide it again.
    /// </summary>
    void kendireklaminigoster()
    {
        reklamcanvas.enabled = true;
    }

    public void kendireklaminikapat()
    {
        reklamcanvas.enabled = false;
    }

    /// <summary>
    /// Opens the house ad's link. It uses the alternative URL when the advertised number equals
    /// this app's uygulamano, mirroring the image choice in WaitForRequest. If the key was never
    /// stored, the empty default fails the URI check and nothing opens.
    /// </summary>
    public void kendireklaminagit()
    {
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();

        }
        if (PlayerPrefs.GetString("uygulamano", "1") == PlayerPrefs.GetString("reklamverilenuygulamano", "0"))
        {

            reklamadresiniac(PlayerPrefs.GetString("alternatifreklamurl", string.Empty));
        }
        else
        {

            reklamadresiniac(PlayerPrefs.GetString("reklamverilenuygulamaurl", string.Empty));
        }
    }

    /// <summary>
    /// Opens an address only if it parses as an absolute URI with the scheme http, https or market.
    /// Relative strings, empty strings and other schemes return quietly.
    /// </summary>
    private static void reklamadresiniac(string adres)
    {
        Uri uri;
        if (!Uri.TryCreate(adres, UriKind.Absolute, out uri))
        {
            return;
        }
        string sema = uri.Scheme.ToLowerInvariant();
        if (sema == "http" || sema == "https" || sema == "market")
        {
            Application.OpenURL(uri.AbsoluteUri);
        }
    }

    /// <summary>
    /// Writes 0 (locked) for each of lvl2 to lvl30 that is missing. Existing values are kept, so
    /// unlocks survive restarts. Level 1 has no key and is never locked by this class.
    /// </summary>
    public void levelbtkontrol()
    {
		if (!PlayerPrefs.HasKey("lvl2"))//eger ilgili anahtara sahip kayit yoksa
        {
			PlayerPrefs.SetInt("lvl2", 0);
        }
		if (!PlayerPrefs.HasKey("lvl3"))//eger ilgili anahtara sahip kayit yoksa
        {
			PlayerPrefs.SetInt("lvl3", 0);
        }
        if (!PlayerPrefs.HasKey("lvl4"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl4", 0);
        }
        if (!PlayerPrefs.HasKey("lvl5"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl5", 0);
        }
        if (!PlayerPrefs.HasKey("lvl6"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl6", 0);
        }
        if (!PlayerPrefs.HasKey("lvl7"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl7", 0);
        }
        if (!PlayerPrefs.HasKey("lvl8"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl8", 0);
        }
        if (!PlayerPrefs.HasKey("lvl9"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl9", 0);
        }
        if (!PlayerPrefs.HasKey("lvl10"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl10", 0);
        }
        if (!PlayerPrefs.HasKey("lvl11"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl11", 0);
        }
        if (!PlayerPrefs.HasKey("lvl12"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl12", 0);
        }
        if (!PlayerPrefs.HasKey("lvl13"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl13", 0);
        }
        if (!PlayerPrefs.HasKey("lvl14"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl14", 0);
        }
        if (!PlayerPrefs.HasKey("lvl15"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl15", 0);
        }
        if (!PlayerPrefs.HasKey("lvl16"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl16", 0);
        }
        if (!PlayerPrefs.HasKey("lvl17"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl17", 0);
        }
        if (!PlayerPrefs.HasKey("lvl18"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl18", 0);
        }
        if (!PlayerPrefs.HasKey("lvl19"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl19", 0);
        }

        if (!PlayerPrefs.HasKey("lvl20"))//eger ilgili anahtara sahip kayit yoksa
        {

            PlayerPrefs.SetInt("lvl20", 0);

        }
        if (!PlayerPrefs.HasKey("lvl21"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl21", 0);
        }

        if (!PlayerPrefs.HasKey("lvl22"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl22", 0);
        }

        if (!PlayerPrefs.HasKey("lvl23"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl23", 0);
        }

        if (!PlayerPrefs.HasKey("lvl24"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl24", 0);
        }

        if (!PlayerPrefs.HasKey("lvl25"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl25", 0);
        }

        if (!PlayerPrefs.HasKey("lvl26"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl26", 0);
        }

        if (!PlayerPrefs.HasKey("lvl27"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl27", 0);
        }
        if (!PlayerPrefs.HasKey("lvl28"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl28", 0);
        }
        if (!PlayerPrefs.HasKey("lvl29"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl29", 0);
        }
        if (!PlayerPrefs.HasKey("lvl30"))//eger ilgili anahtara sahip kayit yoksa
        {
            PlayerPrefs.SetInt("lvl30", 0);
        }
    }

    /// <summary>
    /// For each level from 2 to 30, a value of 1 makes its button clickable, shows the acik sprite
    /// and shows the level number, and 0 disables the button and hides the number. Any other value
    /// leaves that button unchanged. Start and Home call it, so unlocks made by levelbitti show up
    /// when the player returns to the list.
    /// </summary>
    public void levelspritekontrol()
    {
		if (PlayerPrefs.GetInt("lvl2") == 1) {
			levbt2.interactable = true;
			levimg2.sprite = acik;
			levtx2.text = "2";
			levtx2.enabled=true;
		} 
		if (PlayerPrefs.GetInt("lvl2") == 0) {
			levbt2.interactable = false;
			levimg2.sprite = kilitli;
            levtx2.enabled = false;
		}
		if (PlayerPrefs.GetInt("lvl3") == 1) {
			levbt3.interactable = true;
			levimg3.sprite = acik;
            levtx3.text = "3";
            levtx3.enabled = true;
		} 
		if (PlayerPrefs.GetInt("lvl3") == 0) {
			levbt3.interactable = false;
			levimg3.sprite = kilitli;
            levtx3.enabled = false;
		}

        if (PlayerPrefs.GetInt("lvl4") == 1)
        {
            levbt4.interactable = true;
            levimg4.sprite = acik;
            levtx4.text = "4";
            levtx4.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl4") == 0)
        {
            levbt4.interactable = false;
            levimg4.sprite = kilitli;
            levtx4.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl5") == 1)
        {
            levbt5.interactable = true;
            levimg5.sprite = acik;
            levtx5.text = "5";
            levtx5.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl5") == 0)
        {
            levbt5.interactable = false;
            levimg5.sprite = kilitli;
            levtx5.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl6") == 1)
        {
            levbt6.interactable = true;
            levimg6.sprite = acik;
            levtx6.text = "6";
            levtx6.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl6") == 0)
        {
            levbt6.interactable = false;
            levimg6.sprite = kilitli;
            levtx6.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl7") == 1)
        {
            levbt7.interactable = true;
            levimg7.sprite = acik;
            levtx7.text = "7";
            levtx7.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl7") == 0)
        {
            levbt7.interactable = false;
            levimg7.sprite = kilitli;
            levtx7.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl8") == 1)
        {
            levbt8.interactable = true;
            levimg8.sprite = acik;
            levtx8.text = "8";
            levtx8.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl8") == 0)
        {
            levbt8.interactable = false;
            levimg8.sprite = kilitli;
            levtx8.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl9") == 1)
        {
            levbt9.interactable = true;
            levimg9.sprite = acik;
            levtx9.text = "9";
            levtx9.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl9") == 0)
        {
            levbt9.interactable = false;
            levimg9.sprite = kilitli;
            levtx9.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl10") == 1)
        {
            levbt10.interactable = true;
            levimg10.sprite = acik;
            levtx10.text = "10";
            levtx10.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl10") == 0)
        {
            levbt10.interactable = false;
            levimg10.sprite = kilitli;
            levtx10.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl11") == 1)
        {
            levbt11.interactable = true;
            levimg11.sprite = acik;
            levtx11.text = "11";
            levtx11.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl11") == 0)
        {
            levbt11.interactable = false;
            levimg11.sprite = kilitli;
            levtx11.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl12") == 1)
        {
            levbt12.interactable = true;
            levimg12.sprite = acik;
            levtx12.text = "12";
            levtx12.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl12") == 0)
        {
            levbt12.interactable = false;
            levimg12.sprite = kilitli;
            levtx12.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl13") == 1)
        {
            levbt13.interactable = true;
            levimg13.sprite = acik;
            levtx13.text = "13";
            levtx13.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl13") == 0)
        {
            levbt13.interactable = false;
            levimg13.sprite = kilitli;
            levtx13.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl14") == 1)
        {
            levbt14.interactable = true;
            levimg14.sprite = acik;
            levtx14.text = "14";
            levtx14.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl14") == 0)
        {
            levbt14.interactable = false;
            levimg14.sprite = kilitli;
            levtx14.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl15") == 1)
        {
            levbt15.interactable = true;
            levimg15.sprite = acik;
            levtx15.text = "15";
            levtx15.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl15") == 0)
        {
            levbt15.interactable = false;
            levimg15.sprite = kilitli;
            levtx15.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl16") == 1)
        {
            levbt16.interactable = true;
            levimg16.sprite = acik;
            levtx16.text = "16";
            levtx16.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl16") == 0)
        {
            levbt16.interactable = false;
            levimg16.sprite = kilitli;
            levtx16.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl17") == 1)
        {
            levbt17.interactable = true;
            levimg17.sprite = acik;
            levtx17.text = "17";
            levtx17.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl17") == 0)
        {
            levbt17.interactable = false;
            levimg17.sprite = kilitli;
            levtx17.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl18") == 1)
        {
            levbt18.interactable = true;
            levimg18.sprite = acik;
            levtx18.text = "18";
            levtx18.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl18") == 0)
        {
            levbt18.interactable = false;
            levimg18.sprite = kilitli;
            levtx18.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl19") == 1)
        {
            levbt19.interactable = true;
            levimg19.sprite = acik;
            levtx19.text = "19";
            levtx19.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl19") == 0)
        {
            levbt19.interactable = false;
            levimg19.sprite = kilitli;
            levtx19.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl20") == 1)
        {
            levbt20.interactable = true;
            levimg20.sprite = acik;
            levtx20.text = "20";
            levtx20.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl20") == 0)
        {
            levbt20.interactable = false;
            levimg20.sprite = kilitli;
            levtx20.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl21") == 1)
        {
            levbt21.interactable = true;
            levimg21.sprite = acik;
            levtx21.text = "21";
            levtx21.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl21") == 0)
        {
            levbt21.interactable = false;
            levimg21.sprite = kilitli;
            levtx21.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl22") == 1)
        {
            levbt22.interactable = true;
            levimg22.sprite = acik;
            levtx22.text = "22";
            levtx22.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl22") == 0)
        {
            levbt22.interactable = false;
            levimg22.sprite = kilitli;
            levtx22.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl23") == 1)
        {
            levbt23.interactable = true;
            levimg23.sprite = acik;
            levtx23.text = "23";
            levtx23.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl23") == 0)
        {
            levbt23.interactable = false;
            levimg23.sprite = kilitli;
            levtx23.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl24") == 1)
        {
            levbt24.interactable = true;
            levimg24.sprite = acik;
            levtx24.text = "24";
            levtx24.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl24") == 0)
        {
            levbt24.interactable = false;
            levimg24.sprite = kilitli;
            levtx24.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl25") == 1)
        {
            levbt25.interactable = true;
            levimg25.sprite = acik;
            levtx25.text = "25";
            levtx25.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl25") == 0)
        {
            levbt25.interactable = false;
            levimg25.sprite = kilitli;
            levtx25.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl26") == 1)
        {
            levbt26.interactable = true;
            levimg26.sprite = acik;
            levtx26.text = "26";
            levtx26.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl26") == 0)
        {
            levbt26.interactable = false;
            levimg26.sprite = kilitli;
            levtx26.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl27") == 1)
        {
            levbt27.interactable = true;
            levimg27.sprite = acik;
            levtx27.text = "27";
            levtx27.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl27") == 0)
        {
            levbt27.interactable = false;
            levimg27.sprite = kilitli;
            levtx27.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl28") == 1)
        {
            levbt28.interactable = true;
            levimg28.sprite = acik;
            levtx28.text = "28";
            levtx28.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl28") == 0)
        {
            levbt28.interactable = false;
            levimg28.sprite = kilitli;
            levtx28.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl29") == 1)
        {
            levbt29.interactable = true;
            levimg29.sprite = acik;
            levtx29.text = "29";
            levtx29.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl29") == 0)
        {
            levbt29.interactable = false;
            levimg29.sprite = kilitli;
            levtx29.enabled = false;
        }
        if (PlayerPrefs.GetInt("lvl30") == 1)
        {
            levbt30.interactable = true;
            levimg30.sprite = acik;
            levtx30.text = "30";
            levtx30.enabled = true;
        }
        if (PlayerPrefs.GetInt("lvl30") == 0)
        {
            levbt30.interactable = false;
            levimg30.sprite = kilitli;
            levtx30.enabled = false;
        }
    }

    /// <summary>
    /// For each level N from 2 to 30, the Button and the Image come from the object lN and the
    /// number label from TextN. Every name must exist and be active at Start, or the GetComponent
    /// call on null throws.
    /// </summary>
    public void levelbtbul()
    {

        levbt2 = GameObject.Find("l2").GetComponent<Button>();
        levimg2 = GameObject.Find("l2").GetComponent<Image>();
        levtx2 = GameObject.Find("Text2").GetComponent<Text>();

        levbt3 = GameObject.Find("l3").GetComponent<Button>();
        levimg3 = GameObject.Find("l3").GetComponent<Image>();
        levtx3 = GameObject.Find("Text3").GetComponent<Text>();

        levbt4 = GameObject.Find("l4").GetComponent<Button>();
        levimg4 = GameObject.Find("l4").GetComponent<Image>();
        levtx4 = GameObject.Find("Text4").GetComponent<Text>();

        levbt5 = GameObject.Find("l5").GetComponent<Button>();
        levimg5 = GameObject.Find("l5").GetComponent<Image>();
        levtx5 = GameObject.Find("Text5").GetComponent<Text>();

        levbt6 = GameObject.Find("l6").GetComponent<Button>();
        levimg6 = GameObject.Find("l6").GetComponent<Image>();
        levtx6 = GameObject.Find("Text6").GetComponent<Text>();

        levbt7 = GameObject.Find("l7").GetComponent<Button>();
        levimg7 = GameObject.Find("l7").GetComponent<Image>();
        levtx7 = GameObject.Find("Text7").GetComponent<Text>();

        levbt8 = GameObject.Find("l8").GetComponent<Button>();
        levimg8 = GameObject.Find("l8").GetComponent<Image>();
        levtx8 = GameObject.Find("Text8").GetComponent<Text>();

        levbt9 = GameObject.Find("l9").GetComponent<Button>();
        levimg9 = GameObject.Find("l9").GetComponent<Image>();
        levtx9 = GameObject.Find("Text9").GetComponent<Text>();

        levbt10 = GameObject.Find("l10").GetComponent<Button>();
        levimg10 = GameObject.Find("l10").GetComponent<Image>();
        levtx10 = GameObject.Find("Text10").GetComponent<Text>();

        levbt11 = GameObject.Find("l11").GetComponent<Button>();
        levimg11 = GameObject.Find("l11").GetComponent<Image>();
        levtx11 = GameObject.Find("Text11").GetComponent<Text>();

        levbt12 = GameObject.Find("l12").GetComponent<Button>();
        levimg12 = GameObject.Find("l12").GetComponent<Image>();
        levtx12 = GameObject.Find("Text12").GetComponent<Text>();

        levbt13 = GameObject.Find("l13").GetComponent<Button>();
        levimg13 = GameObject.Find("l13").GetComponent<Image>();
        levtx13 = GameObject.Find("Text13").GetComponent<Text>();

        levbt14 = GameObject.Find("l14").GetComponent<Button>();
        levimg14 = GameObject.Find("l14").GetComponent<Image>();
        levtx14 = GameObject.Find("Text14").GetComponent<Text>();

        levbt15 = GameObject.Find("l15").GetComponent<Button>();
        levimg15 = GameObject.Find("l15").GetComponent<Image>();
        levtx15 = GameObject.Find("Text15").GetComponent<Text>();

        levbt16 = GameObject.Find("l16").GetComponent<Button>();
        levimg16 = GameObject.Find("l16").GetComponent<Image>();
        levtx16 = GameObject.Find("Text16").GetComponent<Text>();

        levbt17 = GameObject.Find("l17").GetComponent<Button>();
        levimg17 = GameObject.Find("l17").GetComponent<Image>();
        levtx17 = GameObject.Find("Text17").GetComponent<Text>();

        levbt18 = GameObject.Find("l18").GetComponent<Button>();
        levimg18 = GameObject.Find("l18").GetComponent<Image>();
        levtx18 = GameObject.Find("Text18").GetComponent<Text>();

        levbt19 = GameObject.Find("l19").GetComponent<Button>();
        levimg19 = GameObject.Find("l19").GetComponent<Image>();
        levtx19 = GameObject.Find("Text19").GetComponent<Text>();

        levbt20 = GameObject.Find("l20").GetComponent<Button>();
        levimg20 = GameObject.Find("l20").GetComponent<Image>();
        levtx20 = GameObject.Find("Text20").GetComponent<Text>();

        levbt21 = GameObject.Find("l21").GetComponent<Button>();
        levimg21 = GameObject.Find("l21").GetComponent<Image>();
        levtx21 = GameObject.Find("Text21").GetComponent<Text>();

        levbt22 = GameObject.Find("l22").GetComponent<Button>();
        levimg22 = GameObject.Find("l22").GetComponent<Image>();
        levtx22 = GameObject.Find("Text22").GetComponent<Text>();

        levbt23 = GameObject.Find("l23").GetComponent<Button>();
        levimg23 = GameObject.Find("l23").GetComponent<Image>();
        levtx23 = GameObject.Find("Text23").GetComponent<Text>();

        levbt24 = GameObject.Find("l24").GetComponent<Button>();
        levimg24 = GameObject.Find("l24").GetComponent<Image>();
        levtx24 = GameObject.Find("Text24").GetComponent<Text>();

        levbt25 = GameObject.Find("l25").GetComponent<Button>();
        levimg25 = GameObject.Find("l25").GetComponent<Image>();
        levtx25 = GameObject.Find("Text25").GetComponent<Text>();

        levbt26 = GameObject.Find("l26").GetComponent<Button>();
        levimg26 = GameObject.Find("l26").GetComponent<Image>();
        levtx26 = GameObject.Find("Text26").GetComponent<Text>();

        levbt27 = GameObject.Find("l27").GetComponent<Button>();
        levimg27 = GameObject.Find("l27").GetComponent<Image>();
        levtx27 = GameObject.Find("Text27").GetComponent<Text>();

        levbt28 = GameObject.Find("l28").GetComponent<Button>();
        levimg28 = GameObject.Find("l28").GetComponent<Image>();
        levtx28 = GameObject.Find("Text28").GetComponent<Text>();

        levbt29 = GameObject.Find("l29").GetComponent<Button>();
        levimg29 = GameObject.Find("l29").GetComponent<Image>();
        levtx29 = GameObject.Find("Text29").GetComponent<Text>();

        levbt30 = GameObject.Find("l30").GetComponent<Button>();
        levimg30 = GameObject.Find("l30").GetComponent<Image>();
        levtx30 = GameObject.Find("Text30").GetComponent<Text>();

    }

    /// <summary>
    /// Sets lvlN to 1 for N from 2 to 30. Any other number, including 1, changes nothing. Unlocking
    /// only goes one way, since this class only ever writes 0 to a key that is missing.
    /// </summary>
    public void levelbthangisi(int  hangilevel)
    
    {
			if (hangilevel == 2) {
				PlayerPrefs.SetInt ("lvl2", 1);
			} 
				if (hangilevel == 3) {
				PlayerPrefs.SetInt ("lvl3", 1);
			} 

        if (hangilevel == 4)
        {
            PlayerPrefs.SetInt("lvl4", 1);
        }
        if (hangilevel == 5)
        {
            PlayerPrefs.SetInt("lvl5", 1);
        }
        if (hangilevel == 6)
        {
            PlayerPrefs.SetInt("lvl6", 1);
        }
        if (hangilevel == 7)
        {
            PlayerPrefs.SetInt("lvl7", 1);
        }
        if (hangilevel == 8)
        {
            PlayerPrefs.SetInt("lvl8", 1);
        }
        if (hangilevel == 9)
        {
            PlayerPrefs.SetInt("lvl9", 1);
        }
        if (hangilevel == 10)
        {
            PlayerPrefs.SetInt("lvl10", 1);
        }
        if (hangilevel == 11)
        {
            PlayerPrefs.SetInt("lvl11", 1);
        }
        if (hangilevel == 12)
        {
            PlayerPrefs.SetInt("lvl12", 1);
        }
        if (hangilevel == 13)
        {
            PlayerPrefs.SetInt("lvl13", 1);
        }
        if (hangilevel == 14)
        {
            PlayerPrefs.SetInt("lvl14", 1);
        }
        if (hangilevel == 15)
        {
            PlayerPrefs.SetInt("lvl15", 1);
        }
        if (hangilevel == 16)
        {
            PlayerPrefs.SetInt("lvl16", 1);
        }
        if (hangilevel == 17)
        {
            PlayerPrefs.SetInt("lvl17", 1);
        }
        if (hangilevel == 18)
        {
            PlayerPrefs.SetInt("lvl18", 1);
        }
        if (hangilevel == 19)
        {
            PlayerPrefs.SetInt("lvl19", 1);
        }
        if (hangilevel == 20)
        {
            PlayerPrefs.SetInt("lvl20", 1);
        }
        if (hangilevel == 21)
        {
            PlayerPrefs.SetInt("lvl21", 1);
        }
        if (hangilevel == 22)
        {
            PlayerPrefs.SetInt("lvl22", 1);
        }
        if (hangilevel == 23)
        {
            PlayerPrefs.SetInt("lvl23", 1);
        }
        if (hangilevel == 24)
        {
            PlayerPrefs.SetInt("lvl24", 1);
        }
        if (hangilevel == 25)
        {
            PlayerPrefs.SetInt("lvl25", 1);
        }
        if (hangilevel == 26)
        {
            PlayerPrefs.SetInt("lvl26", 1);
        }
        if (hangilevel == 27)
        {
            PlayerPrefs.SetInt("lvl27", 1);
        }
        if (hangilevel == 28)
        {
            PlayerPrefs.SetInt("lvl28", 1);
        }
        if (hangilevel == 29)
        {
            PlayerPrefs.SetInt("lvl29", 1);
        }
        if (hangilevel == 30)
        {
            PlayerPrefs.SetInt("lvl30", 1);
        }


    }

    /// <summary>
    /// Stores the slider value without applying it. AudioListener.volume picks it up at the next
    /// unmute, Resume, Reset or Next.
    /// </summary>
    public void volumecontrol(float ses)
    {
        ses1 = ses;
    }

    /// <summary>
    /// Toggles the saved sound state. Muting plays the click sound, swaps the sprite and sets the
    /// listener volume to 0. Unmuting restores ses1 and, during play, turns the engine audio back
    /// on, because Countdown only turns it on when sound was enabled at that moment.
    /// </summary>
    public void Soundbt()
	{
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
            tiklamasesi.Play();
			Soundbtno.sprite = Soundbk;
            PlayerPrefs.SetInt ("sesdurum", 0);
            AudioListener.volume = 0f;
		}
		else
		{
			Soundbtno.sprite = Soundba;
            PlayerPrefs.SetInt("sesdurum", 1);
            if (oynuyormu)
            {
                motorkontrol.audioSource.enabled = true;
            } 
            AudioListener.volume = ses1;
        }
		
	}

	/// <summary>
	/// Toggles sensord and swaps the same set of images and the motorkontrol.sensor value that
	/// Start applies at launch. The change takes effect at once, during play too.
	/// </summary>
	public void sensorbt()
	{
		if (PlayerPrefs.GetInt("sensord") == 1)        
		{
			sensor.sprite = sensork;
			frensol.enabled=true;
			frensag.enabled=false;
			sag.enabled=false;
			sol.enabled=false;
			motorkontrol.sensor = true;
            PlayerPrefs.SetInt ("sensord", 0);
		}
		else
		{
			sensor.sprite = sensora;
            PlayerPrefs.SetInt("sensord", 1);
			frensol.enabled=false;
			frensag.enabled=true;
			sag.enabled=true;
			sol.enabled=true;
			motorkontrol.sensor = false;
		}
	}

    /// <summary>
    /// Goes from the main menu to the first page of the level list and hides canavarlar.
    /// </summary>
    public void Startbt()
    {
        canavarlar.SetActive(false);
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();


        }
        AnaMenu.enabled = false;
        Levels1.enabled = true;
    }

	/// <summary>
	/// Returns from the level list to the main menu. It shows canavarlar again, moves the camera to
	/// the menu position and view, and lets Anamenuac swap the canvases at the end of the frame.
	/// </summary>
	public void l1SolButton ()
	{    
		canavarlar.SetActive (true);
		MainCamera.transform.position = new Vector3(1052.997f, 86.53435f, 1011.565f);
		goKameraScript.acidegistir(-215f, 3.96f, 0.5f);
		StartCoroutine (Anamenuac ());

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
	}
	
	/// <summary>
	/// Switches the level list from page 1 to page 2.
	/// </summary>
	public void l1SagButton()
	{
		Levels1.enabled = false;
		Levels2.enabled = true;
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
	}
	
	/// <summary>
	/// Switches the level list from page 2 back to page 1.
	/// </summary>
	public void l2SolButton()
	{
		Levels2.enabled = false;
		Levels1.enabled = true;
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
		
	}
	
	/// <summary>
	/// Starts level 1. The three coroutines each wait for end of frame: arabalevelde places the
	/// bike and sets the terrain, LevelMenukapat shows the controls, and Bonusac spawns the level
	/// and starts Countdown. Bonusac gets the level number now, while arabalevelde reads
	/// simdikilevelsayi after its wait.
	/// </summary>
	public void l1Button()
	{

        if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
            tiklamasesi.Play();
		}
		simdikilevelsayi=1;
		
		StartCoroutine(arabalevelde());
		StartCoroutine(LevelMenukapat());
		StartCoroutine(Bonusac(simdikilevelsayi));
	}
	
	/// <summary>
	/// Same as l1Button for level 2. l3Button to l30Button below differ only in the number they
	/// assign.
	/// </summary>
	public void l2Button()
	{

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
		simdikilevelsayi=2;
		
		StartCoroutine(arabalevelde());
		StartCoroutine(LevelMenukapat());
		StartCoroutine(Bonusac(simdikilevelsayi));
		
	}
    public void l3Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 3;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l4Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 4;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l5Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 5;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l6Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 6;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l7Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 7;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l8Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 8;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }
    public void l9Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 9;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l10Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 10;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l11Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 11;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l12Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 12;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l13Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 13;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }
    public void l14Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 14;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l15Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 15;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l16Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 16;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l17Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 17;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l18Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 18;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l19Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 19;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }
    public void l20Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 20;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l21Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 21;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l22Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 22;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l23Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 23;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l24Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 24;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l25Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 25;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l26Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 26;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l27Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 27;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }
    public void l28Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 28;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l29Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 29;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    public void l30Button()
    {

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
        }
        simdikilevelsayi = 30;

        StartCoroutine(arabalevelde());
        StartCoroutine(LevelMenukapat());
        StartCoroutine(Bonusac(simdikilevelsayi));

    }

    /// <summary>
    /// Swaps from the first level page to the main menu once the current frame ends.
    /// </summary>
    IEnumerator Anamenuac()
    {
        yield return new WaitForEndOfFrame();

        Levels1.enabled = false;
        AnaMenu.enabled = true;
    }

    /// <summary>
    /// Hides both level pages and shows the in-game control canvas at the end of the frame.
    /// </summary>
    IEnumerator LevelMenukapat()
    {
        yield return new WaitForEndOfFrame();

        Levels1.enabled = false;
        Levels2.enabled = false;
        Kontrol.enabled = true;
    }

    /// <summary>
    /// Releases the velocity lock 0.3 s after it was set. The wait uses scaled time, which is why
    /// the callers set timeScale to 1.
    /// </summary>
    IEnumerator arabaresetbitir()
    {
        yield return new WaitForSeconds(0.3f);
        arabareset = false;
    }

    /// <summary>
    /// Restarts the current level, or the one just finished, from the pause, fail or complete
    /// screen.
    /// </summary>
    public void Reset()
    {
        finishyazi.text = string.Empty;
        // StopAllCoroutines cancels a running Countdown, gerisay or delayed reset, so none of them
        // can fire into the restarted level. Bonussil, arabaresetbitir, arabalevelde and Bonusac2
        // are started again afterwards.
        StopAllCoroutines();
        // After a completion, simdikilevelsayi may already point at the next level. Going back to
        // bitenlevel makes Reset replay and clean up the level that was just finished.
        if (lvlbittimi) {
            simdikilevelsayi = bitenlevel;
        }

        // The level number is taken now. The clone is destroyed after Bonussil's end-of-frame
        // wait.
        StartCoroutine(Bonussil(simdikilevelsayi));
        if (PlayerPrefs.GetInt("sesdurum") == 1)
		{
			tiklamasesi.Play ();
			AudioListener.volume = ses1;
		}

        // Holds the bike still for 0.3 s while arabalevelde moves it back to the start point.
        arabareset = true;

        StartCoroutine(arabaresetbitir());

        // Undoes the pause's timeScale of 0 so that WaitForSeconds delays and Time.time run again.
        Time.timeScale = 1;

        StartCoroutine(arabalevelde());

        Kontrol.enabled = true;
        Fail.enabled = false;
        Complete.enabled = false;
        Pause.enabled = false;
        reklamcanvas.enabled = false;

        lvlbittimi = false;
        // Stops the clock in Update until the new Countdown reaches "Go".
        oynuyormu = false;
        // Shows only the saved total. Run coins are dropped, because arabalevelde sets gecicipara
        // to 0.
        cointext.text=PlayerPrefs.GetInt("toplampara").ToString();
        // Bonusac2 adds one more end-of-frame wait before Bonusac, so the new clone is created
        // later than Bonussil's single wait destroys the old one.
        StartCoroutine(Bonusac2());
    }

    /// <summary>
    /// Leaves a level for the level list. It puts the bike back at its start pose, destroys the
    /// spawned clone, silences the engine, refreshes the button locks and restores the base
    /// terrain.
    /// </summary>
    public void Home()
    {
        Time.timeScale = 1;
        GameObject go = GameObject.Find("Motor");
        // The same start position arabalevelde uses, with a fixed rotation for the menu.
        go.transform.position = new Vector3(1049.695f, 86.03435f, 1009.379f);
        go.transform.rotation = Quaternion.Euler(359.9565f, 91.50124f, 359.6f);
        // Stops a running Countdown or gerisay so it cannot finish after leaving. arabaresetbitir,
        // started next, clears arabareset 0.3 s after it is set below.
        StopAllCoroutines();
        StartCoroutine(arabaresetbitir());
        // After a completion, simdikilevelsayi already points at the next level, so the finished
        // one (bitenlevel) is the clone to remove.
        StartCoroutine(Bonussil(lvlbittimi ? bitenlevel : simdikilevelsayi));
        if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			tiklamasesi.Play ();
			AudioListener.volume = ses1;
		}
        oynuyormu = false;
        // Countdown turns engine audio on again at the next level start.
        motorkontrol.audioSource.enabled = false;
        arabareset = true;
        
        Levels1.enabled = true;
        Kontrol.enabled = false;
        Complete.enabled = false;
        Fail.enabled = false;
        Pause.enabled = false;
        reklamcanvas.enabled = false;

        // The same damping arabalevelde sets at level start. Countdown changes it to 2 at "Go".
        goKameraScript.damping(100.0f);

        lvlbittimi = false;
        // Re-reads the lvl keys so a level unlocked by levelbitti becomes clickable in the list.
        levelspritekontrol();
        ilkterrain();
    }

    /// <summary>
    /// Cycles the saved camera index and its view: 0 to 1 gives (0,10,4), 1 to 2 gives (180,10,2),
    /// 2 to 3 gives (90,10,2), and 3 to 0 gives (270,10,2). A stored value outside 0-3 matches no
    /// branch and changes nothing. arabalevelde sets (0,10,4) at every level start but leaves the
    /// saved index as it is.
    /// </summary>
    public void kamera()
    {
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();

        }

        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();

        }

        if (PlayerPrefs.GetInt("Camerapozisyon") == 0)
        {
            PlayerPrefs.SetInt("Camerapozisyon", 1);
            goKameraScript.acidegistir(0f, 10f, 4f);
        }
        else if (PlayerPrefs.GetInt("Camerapozisyon") == 1)
        {
            PlayerPrefs.SetInt("Camerapozisyon", 2);
            goKameraScript.acidegistir(180f, 10f, 2f);
        }
        else if (PlayerPrefs.GetInt("Camerapozisyon", 0) == 2)
        {
            PlayerPrefs.SetInt("Camerapozisyon", 3);
            goKameraScript.acidegistir(90f, 10f, 2f);
        }
        else if (PlayerPrefs.GetInt("Camerapozisyon") == 3)
        {
            PlayerPrefs.SetInt("Camerapozisyon", 0);
            goKameraScript.acidegistir(270f, 10f, 2f);
        }
	}

	/// <summary>
	/// Closes the options or pause screen. It preloads an interstitial, restores the volume when
	/// sound is on and sets timeScale back to 1.
	/// </summary>
	public void Resume()
	{

        reklam.RequestInterstitial();
        if (PlayerPrefs.GetInt("sesdurum") == 1)
        {
            tiklamasesi.Play();
            AudioListener.volume = ses1;
        }

        // Options opened from the main menu return there, and options or pause opened in a level
        // return to the control canvas.
        if (optionana) {
			Option.enabled = false; 
			AnaMenu.enabled = true;
		}
		if (optionana==false) {
		Pause.enabled = false; 
		Option.enabled = false;
		Kontrol.enabled = true;
		}
		Time.timeScale = 1;
		
	}

	/// <summary>
	/// Shows an interstitial, then the pause screen. It marks any later options screen as opened
	/// from the pause.
	/// </summary>
	public void Pausebt()
	{
        reklam.ShowInterstitial();
        optionana = false;
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
		tiklamasesi.Play ();
		}
		
		Kontrol.enabled = false;
		Pause.enabled = true;
		
		
		// With timeScale at 0, Time.time and WaitForSeconds stop, so the level clock in Update and
		// any Countdown or gerisay delay freeze until Resume, Reset, Next or Home set it back to
		// 1.
		Time.timeScale = 0f;
		AudioListener.volume = 0f;
		
	}
	
	/// <summary>
	/// Opens options from the pause screen. Time and sound stay stopped, and optionana keeps the
	/// false value Pausebt set.
	/// </summary>
	public void Optionbt()
	{
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
		tiklamasesi.Play ();
		}
		
		Kontrol.enabled = false;
		Pause.enabled = false;
		
		Option.enabled = true;
		
		Time.timeScale = 0f;
		AudioListener.volume = 0f;
		
	}

	/// <summary>
	/// Opens options from the main menu and sets optionana so that Resume goes back to the main
	/// menu.
	/// </summary>
	public void AnaOptionbt()
	{
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			tiklamasesi.Play ();
		}
	
		optionana=true;
		AnaMenu.enabled = false;
		Option.enabled = true;
		
		Time.timeScale = 0f;
		AudioListener.volume = 0f;
		
	}

	/// <summary>
	/// Starts the level after the one just completed. At this point levelbitti has already advanced
	/// simdikilevelsayi to it.
	/// </summary>
	public void Next()                
	{
		// Before level 11 or 21, the base terrain is restored so that arabalevelde applies the new
		// band's swap to the base layout. For example, going to 21 first moves layer 4's weights
		// back to layer 1, and arabalevelde then moves layer 1's weights to layer 5.
		if (simdikilevelsayi == 21) {
			ilkterrain();
		}
		if (simdikilevelsayi == 11)
		{
			ilkterrain();
		}
		
		if (PlayerPrefs.GetInt("sesdurum") == 1)		
		{
			tiklamasesi.Play ();
		}
		
		Kontrol.enabled = true;
		Complete.enabled = false;
        reklamcanvas.enabled = false;
        lvlbittimi = false;
        AudioListener.volume = ses1;
        // After level 30, simdikilevelsayi stays at 30, so that clone is destroyed here. The
        // decrement below targets 29 in that case.
        if (simdikilevelsayi==30)
        {
            StartCoroutine(Bonussil(simdikilevelsayi));
        }
        
		// The -= 1 passes the finished level to Bonussil now: for example, 5 becomes 4 and
		// Level4(Clone) is destroyed. The ++ below restores the number before the end-of-frame
		// coroutines read it.
		StartCoroutine(Bonussil(simdikilevelsayi-=1));
		
		arabareset = true;

        StartCoroutine(arabaresetbitir());
		
		Time.timeScale = 1;

        StartCoroutine(arabalevelde());

        // Runs before the end of the frame, so arabalevelde and Bonusac2 both see the new level,
        // not the decremented one.
        simdikilevelsayi++;
        StartCoroutine(Bonusac2());


    }

    /// <summary>
    /// Prepares the start of a level after the frame ends. It moves the bike to the common start
    /// point, picks the minimap and terrain for the level's band, resets the camera view and run
    /// coins, asks Update to restart the clock and turns the bike to the level's heading.
    /// </summary>
    IEnumerator arabalevelde()
    {
        yield return new WaitForEndOfFrame();
        goKameraScript.damping(100.0f);
        GameObject araba = GameObject.Find("Motor");
        cointext.text = PlayerPrefs.GetInt("toplampara").ToString();
        araba.transform.position = new Vector3(1049.695f, 86.03435f, 1009.379f);
        // Bands: 1-10 use map1, 11-20 use map2 and 21-30 use map3. A number outside 1-30 leaves
        // the map sprite and the rotation unchanged.
        if (simdikilevelsayi < 11)
        {
            mapresim.sprite = map1;
        }

        if (simdikilevelsayi < 21 && simdikilevelsayi > 10)
        {
            mapresim.sprite = map2;

            // Moves layer 1's weights to layer 4 only once per band. The saved flag stops a second
            // swap on a Reset or Next inside 11-20, and ilkterrain clears it again.
            if (PlayerPrefs.GetInt("terrain2") == 0)
            {
                UpdateTerrainTexture(terrain.terrainData, 1, 4);
                PlayerPrefs.SetInt("terrain2", 1);
            }

        }

        if (simdikilevelsayi < 31 && simdikilevelsayi > 20)
        {
            mapresim.sprite = map3;
            // Same as above for 21-30, moving layer 1's weights to layer 5 and setting the
            // terrain3 flag.
            if (PlayerPrefs.GetInt("terrain3") == 0)
            {
                UpdateTerrainTexture(terrain.terrainData, 1, 5);
                PlayerPrefs.SetInt("terrain3", 1);
            }
        }
        goKameraScript.acidegistir(0f, 10f, 4f);
        // Update turns this into a new baslangictime on its next run. Countdown sets baslangictime
        // again at "Go", which is when play time actually starts.
        zamank = true;
        // Coins collected before a restart or a new level are discarded here, not saved.
        gecicipara = 0;
        // Headings repeat every ten levels: levels N, N+10 and N+20 use the same yaw. For example,
        // 4, 14 and 24 all get 82.94029, and the other two angles are fixed for all levels.
        if (simdikilevelsayi == 1)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 266.2736f, 359.6037f);
        }
        if (simdikilevelsayi == 2)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 177.968f, 359.6037f);
        }
        if (simdikilevelsayi == 3)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 357.0167f, 359.6037f);
        }
        if (simdikilevelsayi == 4)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 82.94029f, 359.6037f);
        }
        if (simdikilevelsayi == 5)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 297.1346f, 359.6037f);
        }

        if (simdikilevelsayi == 6)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 320.1972f, 359.6037f);
        }
        if (simdikilevelsayi == 7)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 20.95587f, 359.6037f);
        }
        if (simdikilevelsayi == 8)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 51.14382f, 359.6037f);
        }
        if (simdikilevelsayi == 9)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 231.2119f, 359.6037f);
        }
        if (simdikilevelsayi == 10)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 125.5809f, 359.6037f);
        }
        if (simdikilevelsayi == 11)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 266.2736f, 359.6037f);
        }
        if (simdikilevelsayi == 12)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 177.968f, 359.6037f);
        }
        if (simdikilevelsayi == 13)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 357.0167f, 359.6037f);
        }
        if (simdikilevelsayi == 14)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 82.94029f, 359.6037f);
        }
        if (simdikilevelsayi == 15)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 297.1346f, 359.6037f);
        }

        if (simdikilevelsayi == 16)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 320.1972f, 359.6037f);
        }
        if (simdikilevelsayi == 17)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 20.95587f, 359.6037f);
        }
        if (simdikilevelsayi == 18)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 51.14382f, 359.6037f);
        }
        if (simdikilevelsayi == 19)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 231.2119f, 359.6037f);
        }
        if (simdikilevelsayi == 20)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 125.5809f, 359.6037f);
        }

        if (simdikilevelsayi == 21)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 266.2736f, 359.6037f);
        }
        if (simdikilevelsayi == 22)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 177.968f, 359.6037f);
        }
        if (simdikilevelsayi == 23)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 357.0167f, 359.6037f);
        }
        if (simdikilevelsayi == 24)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 82.94029f, 359.6037f);
        }
        if (simdikilevelsayi == 25)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 297.1346f, 359.6037f);
        }

        if (simdikilevelsayi == 26)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 320.1972f, 359.6037f);
        }
        if (simdikilevelsayi == 27)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 20.95587f, 359.6037f);
        }
        if (simdikilevelsayi == 28)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 51.14382f, 359.6037f);
        }
        if (simdikilevelsayi == 29)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 231.2119f, 359.6037f);
        }
        if (simdikilevelsayi == 30)
        {
            araba.transform.rotation = Quaternion.Euler(359.9561f, 125.5809f, 359.6037f);
        }
    }

    /// <summary>
    /// Resets the per-level state, starts Countdown at once and spawns the level's prefab in the
    /// same frame. Countdown runs alongside this coroutine and does not wait for it.
    /// </summary>
    IEnumerator Bonusac(int bonus)
	{
		yield return new WaitForEndOfFrame();
		// Puts the shared flags and the energy bar value of 100 back to their starting state for
		// the new level.
		zarargorsunmu = true;
        // Held false here, and Countdown sets it true at "Go".
        motorkontrol.goaktif = false;
		hareketkontrol = true;
        kopeksil = true;
		zararsayi = 100;
		StartCoroutine(Countdown());
		// Spawns only the prefab whose number equals bonus. A number outside 1-30 spawns nothing,
		// but Countdown still runs.
		if (bonus == 1) {
			Instantiate(bonusl1);
		}
        if (bonus == 2)
        {
            Instantiate(bonusl2);
        }
        if (bonus == 3)
        {
            Instantiate(bonusl3);
        }
        if (bonus == 4)
        {
            Instantiate(bonusl4);
        }
        if (bonus == 5)
        {
            Instantiate(bonusl5);
        }
        if (bonus == 6)
        {
            Instantiate(bonusl6);
        }
        if (bonus == 7)
        {
            Instantiate(bonusl7);
        }
        if (bonus == 8)
        {
            Instantiate(bonusl8);
        }
        if (bonus == 9)
        {
            Instantiate(bonusl9);
        }
        if (bonus == 10)
        {
            Instantiate(bonusl10);
        }
        if (bonus == 11)
        {
            Instantiate(bonusl11);
        }
        if (bonus == 12)
        {
            Instantiate(bonusl12);
        }
        if (bonus == 13)
        {
            Instantiate(bonusl13);
        }
        if (bonus == 14)
        {
            Instantiate(bonusl14);
        }
        if (bonus == 15)
        {
            Instantiate(bonusl15);
        }
        if (bonus == 16)
        {
            Instantiate(bonusl16);
        }
        if (bonus == 17)
        {
            Instantiate(bonusl17);
        }
        if (bonus == 18)
        {
            Instantiate(bonusl18);
        }
        if (bonus == 19)
        {
            Instantiate(bonusl19);
        }
        if (bonus == 20)
        {
            Instantiate(bonusl20);
        }
        if (bonus == 21)
        {
            Instantiate(bonusl21);
        }
        if (bonus == 22)
        {
            Instantiate(bonusl22);
        }
        if (bonus == 23)
        {
            Instantiate(bonusl23);
        }
        if (bonus == 24)
        {
            Instantiate(bonusl24);
        }
        if (bonus == 25)
        {
            Instantiate(bonusl25);
        }
        if (bonus == 26)
        {
            Instantiate(bonusl26);
        }
        if (bonus == 27)
        {
            Instantiate(bonusl27);
        }
        if (bonus == 28)
        {
            Instantiate(bonusl28);
        }
        if (bonus == 29)
        {
            Instantiate(bonusl29);
        }
        if (bonus == 30)
        {
            Instantiate(bonusl30);
        }
        tamekranreklamicinsay = PlayerPrefs.GetInt("tamekranreklamicinsay", 0);
        int gosterimsikligi;
        int.TryParse(PlayerPrefs.GetString("reklamtamekrangosterimsikligi", "0"), out gosterimsikligi);
        // Preloads an interstitial so that a later ShowInterstitial call has one ready.
        reklam.RequestInterstitial();

    }
    /// <summary>
    /// Starts Bonusac one end-of-frame wait later, so that the spawn follows the teardown started
    /// just before it.
    /// </summary>
    IEnumerator Bonusac2()
    {
        yield return new WaitForEndOfFrame();
        StartCoroutine(Bonusac(simdikilevelsayi));
    }
    /// <summary>
    /// Tears down a level after the frame ends. It hides the minimap until Countdown shows it
    /// again, clears kopeksil and destroys the clone of prefab number sil.
    /// </summary>
    IEnumerator Bonussil(int sil)
	{
		yield return new WaitForEndOfFrame();
		Minimap.SetActive(false) ;
        kopeksil = false;
        if (sil==1){
			// Instantiate names copies "<prefab name>(Clone)", and Find returns the first active
			// object with that name. If no such object is active, no level object is destroyed.
			Destroy(GameObject.Find ("Level1(Clone)"));
		}
		if (sil==2){
			Destroy(GameObject.Find ("Level2(Clone)"));
		}
		if (sil==3){
			Destroy(GameObject.Find ("Level3(Clone)"));
		}
		if (sil==4){
			Destroy(GameObject.Find ("Level4(Clone)"));
		}
		if (sil==5){
			Destroy(GameObject.Find ("Level5(Clone)"));
		}
		if (sil==6){
			Destroy(GameObject.Find ("Level6(Clone)"));
		}
		if (sil==7){
			Destroy(GameObject.Find ("Level7(Clone)"));
		}
		if (sil==8){
			Destroy(GameObject.Find ("Level8(Clone)"));
		}
		if (sil==9){
			Destroy(GameObject.Find ("Level9(Clone)"));
		}
		if (sil==10){
			Destroy(GameObject.Find ("Level10(Clone)"));
        }
        if (sil == 11)
        {
            Destroy(GameObject.Find("Level11(Clone)"));
        }
        if (sil == 12)
        {
            Destroy(GameObject.Find("Level12(Clone)"));
        }
        if (sil == 13)
        {
            Destroy(GameObject.Find("Level13(Clone)"));
        }
        if (sil == 14)
        {
            Destroy(GameObject.Find("Level14(Clone)"));
        }
        if (sil == 15)
        {
            Destroy(GameObject.Find("Level15(Clone)"));
        }
        if (sil == 16)
        {
            Destroy(GameObject.Find("Level16(Clone)"));
        }
        if (sil == 17)
        {
            Destroy(GameObject.Find("Level17(Clone)"));
        }
        if (sil == 18)
        {
            Destroy(GameObject.Find("Level18(Clone)"));
        }
        if (sil == 19)
        {
            Destroy(GameObject.Find("Level19(Clone)"));
        }
        if (sil == 20)
        {
            Destroy(GameObject.Find("Level20(Clone)"));
        }
        if (sil == 21)
        {
            Destroy(GameObject.Find("Level21(Clone)"));
        }
        if (sil == 22)
        {
            Destroy(GameObject.Find("Level22(Clone)"));
        }
        if (sil == 23)
        {
            Destroy(GameObject.Find("Level23(Clone)"));
        }
        if (sil == 24)
        {
            Destroy(GameObject.Find("Level24(Clone)"));
        }
        if (sil == 25)
        {
            Destroy(GameObject.Find("Level25(Clone)"));
        }
        if (sil == 26)
        {
            Destroy(GameObject.Find("Level26(Clone)"));
        }
        if (sil == 27)
        {
            Destroy(GameObject.Find("Level27(Clone)"));
        }
        if (sil == 28)
        {
            Destroy(GameObject.Find("Level28(Clone)"));
        }
        if (sil == 29)
        {
            Destroy(GameObject.Find("Level29(Clone)"));
        }
        if (sil == 30)
        {
            Destroy(GameObject.Find("Level30(Clone)"));
        }
		
	}

	/// <summary>
	/// Opens the store page through the market: scheme.
	/// </summary>
	public void RateButton()
	{
		Application.OpenURL("market://details?id=com.garravelrace.motocross");

	}
	
	/// <summary>
	/// Opens the store page and sets the rating counter to -40. With levelbitti's counting, the
	/// rating screen comes back only after 46 more completions: the counter has to climb from -40
	/// to 5 before it triggers.
	/// </summary>
	public void OylamaButton()
	{
        PlayerPrefs.SetInt("oy", -40);
        Rate.enabled = false;
		Application.OpenURL("market://details?id=com.garravelrace.motocross");
		
	}
	
	/// <summary>
	/// Hides the rating screen without changing the counter, so it appears again after five more
	/// completions.
	/// </summary>
	public void CancelButton()
	{
		Rate.enabled = false;
		
	}
	
	/// <summary>
	/// Opens a store search through the market: scheme.
	/// </summary>
	public void OthersButton()
	{
		Application.OpenURL("market://search?q=GarraVel+Race&c=apps");
		
	}
	
	/// <summary>
	/// Plays the click sound and quits. Application.Quit does nothing in the Unity editor.
	/// </summary>
	public void ExitButton ()
	{ 
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			tiklamasesi.Play ();
		}
		
		Application.Quit ();	
	}

	/// <summary>
	/// Opens a fixed share link with Application.OpenURL.
	/// </summary>
	public void FacebookButon()
	{
		Application.OpenURL("http://www.facebook.com/share.php?u=http://play.google.com/store/apps/details?id=com.garravelrace.motocross");
    }

    /// <summary>
    /// Opens a fixed share link with Application.OpenURL.
    /// </summary>
    public void GoogleButon()
    {
        Application.OpenURL("https://plusone.google.com/_/+1/confirm?&url=http://play.google.com/store/apps/details?id=com.garravelrace.motocross");
    }

    // Update is called once per frame
    void Update()
	{
        
        // Holds the bike still while arabareset is set, for example during the 0.3 s after a Reset
        // or Next and after finisarabadur.
        if (arabareset) {
			myRigidbody.velocity = Vector3.zero;
			myRigidbody.angularVelocity = Vector3.zero;
		}

        // Copies the value to the energy bar every frame, so the bar shows 100 before "Go" and
        // then the seconds left.
        canbar._valueCurrent = (int)zararsayi;
		// The start time is taken on the frame after arabalevelde asked for it.
		if (zamank)
		{
			baslangictime = (int)Time.time;
			zamank = false;
		}
		
		// Level clock. For example, with levelsureler 100 and 35 seconds elapsed, zama is 65,
		// dakika is 1 and saniye is 5, so Zaman shows "01:05".
		if(oynuyormu){
			time = (int)Time.time - baslangictime;
			int zama= levelsureler-(time);
			zararsayi = zama;
			// At zero, levelfailed clears oynuyormu, so the failure fires once and the clock stops
			// after this frame shows "00:00".
			if (zama <= 0) {
				levelfailed ();
			}
			// Integer division gives whole minutes, and the else branch takes the remainder: 125
			// gives 2 minutes and 5 seconds.
			dakika = zama / 60; 
			if (zama < 60) {
				saniye = zama;
			} else {
				saniye = zama - dakika*60;
			}
						
			string zaman = string.Empty;
			// Minutes and seconds are padded with a leading zero below 10, so 7 minutes 3 seconds
			// shows as "07:03".
			if (dakika<10){
				zaman = zaman + "0"+dakika ;
			}else{
			    zaman = zaman + dakika + string.Empty;
			}
			if (saniye < 10) {
				zaman = zaman + ":0" + saniye ;
			} else {
				zaman = zaman + ":" + saniye + string.Empty;
			}
			Zaman.text = zaman;
			
		}
		
		
		
	}
	
	/// <summary>
	/// Records a completed level. It mutes the sound, saves the run coins, shows the completion
	/// screen, counts towards the shared ad and rating counters, advances simdikilevelsayi and
	/// unlocks the new level.
	/// </summary>
	public void levelbitti()
	{
        AudioListener.volume = 0f;
		// Coins are saved only here and in levelfailed. This run's coins are added to the saved
		// total.
		PlayerPrefs.SetInt("toplampara", PlayerPrefs.GetInt("toplampara")+gecicipara);
		// Built before the increment below, so it names the level that was just finished.
		completetext.text = "LEVEL "+simdikilevelsayi+" COMPLETED";
		Kontrol.enabled = false;
		Complete.enabled = true;
		// lvlbittimi and bitenlevel let Reset and Home act on the finished level while
		// simdikilevelsayi points at the next one.
		lvlbittimi = true;
		bitenlevel = simdikilevelsayi;
		StartCoroutine(reklamgoster());
		// Capped at 30. Finishing level 30 keeps 30, which is why Next also destroys
		// Level30(Clone) directly.
		if (simdikilevelsayi < 30)
        {
            simdikilevelsayi ++;
        }
		// Unlocks the new current level. After level 30 it sets lvl30 to 1 again, which changes
		// nothing.
		levelbthangisi(simdikilevelsayi);
		// Rating counter. If oy was never set, the default is oybaslangic or 0. Starting from 0,
		// completions store 1, 2, 3, 4 and 5, and the next one reads 5, shows the rating screen
		// and resets the counter to 1. After that the screen appears on every fifth completion.
		int oysayi = PlayerPrefs.GetInt("oy", PlayerPrefs.GetInt("oybaslangic", 0));
		if (oysayi == 5) {
				PlayerPrefs.SetInt ("oybaslangic", 1);
				PlayerPrefs.SetInt ("oy", PlayerPrefs.GetInt("oybaslangic", 0));
				oylamasayfasi ();

		} else {
			PlayerPrefs.SetInt ("oy", oysayi + 1);
		}
		// Raises the saved levelsayi to simdikilevelsayi + 1 when that is larger. For example,
		// finishing level 4 makes simdikilevelsayi 5 and stores 6 if the saved value was 5 or
		// less.
		levelsayi = PlayerPrefs.GetInt("levelsayi");
		if (simdikilevelsayi + 1 > levelsayi)
		{
			PlayerPrefs.SetInt("levelsayi", simdikilevelsayi + 1);
			levelsayi++;
		}
	}

	/// <summary>
	/// Shows the rating screen. OylamaButton and CancelButton hide it.
	/// </summary>
	void oylamasayfasi()
	{
        Rate.enabled = true;
	}

	/// <summary>
	/// Starts the finish sequence once. The oynuyormu guard makes later calls do nothing until
	/// another level reaches "Go".
	/// </summary>
	public void gerisayhazir()
	{
        if (oynuyormu)
        {
            StartCoroutine(finisarabadur());
            StartCoroutine(gerisay());
            
            oynuyormu = false;
        }
		
	}

	/// <summary>
	/// Freezes the bike 0.22 s after the finish. arabareset stays set until Reset, Next or Home
	/// start arabaresetbitir.
	/// </summary>
	IEnumerator finisarabadur()
	{
		yield return new WaitForSeconds(0.22f);

        arabareset = true;
    }

	/// <summary>
	/// Shows "+500" through bonusefect. The coin amount itself is added by whatever calls paraekle.
	/// </summary>
	public void yaziefect()
	{
		StartCoroutine (bonusefect ());
	}

	/// <summary>
	/// Turning Mesajo off and then on in the same frame restarts whatever it plays when enabled. If
	/// two messages overlap, the first coroutine's one-second wait can clear the second message
	/// early.
	/// </summary>
	IEnumerator bonusefect()
	{
		Mesajyazi.text = "+500";
		Mesajo.SetActive(false);
		Mesajo.SetActive(true);

		yield return new WaitForSeconds(1f);
		Mesajyazi.text = string.Empty;
	}

	/// <summary>
	/// Same as yaziefect, with the "+FUEL" message.
	/// </summary>
	public void bidonyaziefect()
	{
		StartCoroutine (bidonefect ());
	}
	
	IEnumerator bidonefect()
	{
		Mesajyazi.text = "+FUEL";
		Mesajo.SetActive(false);
		Mesajo.SetActive(true);
		
		yield return new WaitForSeconds(1f);
		Mesajyazi.text = string.Empty;
	}


	/// <summary>
	/// Finish sequence. Riding input is turned off, the finish message shows for 3 seconds (scaled
	/// time), and levelbitti then records the completion.
	/// </summary>
	IEnumerator gerisay()
	{
		hareketkontrol = false;

		finishyazi.text = "THE SAFE ZONE";

		yield return new WaitForSeconds(3f);
		finishyazi.text = string.Empty;

		levelbitti();
	}

	/// <summary>
	/// Shows 3, 2, 1 and "Go!!!" 1.5 s apart, so play starts 6 s after Bonusac, and the waits stop
	/// while the game is paused. Only at the end does it show the minimap, turn on engine audio if
	/// sound is on, lower the camera damping to 2, enable the bike and start the clock.
	/// </summary>
	IEnumerator Countdown()
	{
		

		Mesajyazi.text = "3";
		Mesajo.SetActive(false);
		Mesajo.SetActive(true);
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			// go1 plays at 3, 2 and 1, and goo plays at "Go". Each plays only if sound was on at
			// that step.
			go1.Play ();
		}
		yield return new WaitForSeconds(1.5f);

		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			go1.Play ();
		}

		Mesajyazi.text = "2";
		Mesajo.SetActive(false);
		Mesajo.SetActive(true);
		yield return new WaitForSeconds(1.5f);

		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			go1.Play ();
		}
		
		Mesajyazi.text = "1";
		Mesajo.SetActive(false); 
		Mesajo.SetActive(true);
		yield return new WaitForSeconds(1.5f);

		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			goo.Play ();
		}
		
		Mesajyazi.text = "Go!!!";
		Mesajo.SetActive(false); 
		Mesajo.SetActive(true);
		
		yield return new WaitForSeconds(1.5f);

        Minimap.SetActive(true);
		
		if (PlayerPrefs.GetInt("sesdurum") == 1)        
		{
			motorkontrol.audioSource.enabled= true;
		}
		
		goKameraScript.damping(2.0f);
		
		motorkontrol.goaktif = true;

		Mesajyazi.text = string.Empty;
		
		oynuyormu = true;
        // Restarts the clock here, so the 100 seconds begin at "Go" and not at arabalevelde.
        baslangictime = (int)Time.time;
    }
	
	/// <summary>
	/// Sets wp8rate and passes it to every subscriber of rategoster. With no subscribers, only the
	/// flag changes.
	/// </summary>
	public  void wp8rategoster()
	{
        wp8rate = true;
        if (rategoster != null)
        {
            // Event'e kaydolmus metotlari calistir.
            rategoster(wp8rate);
        }
	}

	/// <summary>
	/// Same as wp8rategoster, for wp8other and othergoster.
	/// </summary>
	public void wp8othergoster()
	{
        wp8other = true;
		if (othergoster!=null)
		{
			// Event'e kaydolmus metotlari calistir.
			othergoster(wp8other);
		}
    }


	/// <summary>
	/// A failure throws away this run's coins and keeps the saved total.
	/// </summary>
	public void levelfailed()
	{
		// Stops the clock first, so Update's check against zero cannot call this again.
		oynuyormu = false;
		Kontrol.enabled = false;
        Fail.enabled = true;
		AudioListener.volume = 0f;
		// Shares the every-second-call interstitial counter with levelbitti.
		StartCoroutine(reklamgoster());
        gecicipara = 0;
        // Adding the zeroed run coins leaves toplampara as it was: 1200 saved stays 1200, even if
        // 500 were collected in this run.
        PlayerPrefs.SetInt("toplampara", PlayerPrefs.GetInt("toplampara") + gecicipara);
    }

    /// <summary>
    /// Moves one terrain paint layer's coverage onto another across the whole alphamap. The target
    /// layer's weight becomes the larger of the two, and the source layer's weight becomes 0.
    /// </summary>
    private static void UpdateTerrainTexture(TerrainData terrainData, int textureNumberFrom, int textureNumberTo)
    {
        float[,,] map = terrainData.GetAlphamaps(0, 0, terrainData.alphamapWidth, terrainData.alphamapHeight);
        for (int i = 0; i < terrainData.alphamapWidth; ++i)
        {
            for (int j = 0; j < terrainData.alphamapHeight; ++j)
            {
                // Transfer values from one texture to another:
                map[i, j, textureNumberTo] = Mathf.Max(map[i, j, textureNumberFrom], map[i, j, textureNumberTo]);
                map[i, j, textureNumberFrom] = 0f;
            }
        }
        // Writes the whole map back in one call, starting at the origin, so the change applies to
        // the entire terrain.
        terrainData.SetAlphamaps(0, 0, map);
    }

    /// <summary>
    /// Undoes the band swaps made by arabalevelde, moving layers 4 and 5 back onto layer 1 and
    /// clearing their flags. A flag of 0 means there is nothing to undo, so calling it twice does
    /// nothing more.
    /// </summary>
    public void ilkterrain()
    {
        if (PlayerPrefs.GetInt("terrain2") == 1)
        {
            UpdateTerrainTexture(terrain.terrainData, 4, 1);
            PlayerPrefs.SetInt("terrain2", 0);
        }
        if (PlayerPrefs.GetInt("terrain3") == 1)
        {
            UpdateTerrainTexture(terrain.terrainData, 5, 1);
            PlayerPrefs.SetInt("terrain3", 0);
        }
    }
}
