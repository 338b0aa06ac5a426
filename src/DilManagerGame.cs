/*
 * Sets the end-of-game UI labels to Turkish, German or English and, on early launches, briefly
 * shows a tutorial overlay. Start reads the language and tutorial counter from PlayerPrefs and
 * fills every label except baslik through one of three text methods. It then shows the tutorial
 * image for that language. After two seconds, tutkapa hides the overlay and saves a value that
 * stops it appearing on later starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class DilManagerGame : MonoBehaviour
{
    public Text yuksekhizBaslik;
    public Text tersyonBaslik;
    public Text sollamaBaslik;
    public Text seviye;
    public Text skor;
    public Text baslik;
    public Text toplamMesafe;
    public Text sollama;
    public Text tersyon;
    public Text yuksekhiz;
    public Text basariliGorev;
    public Text Toplam;

    /// <summary>
    /// Language name saved under "Dil". "Turkish" and "German" select those texts; any other value
    /// falls back to English.
    /// </summary>
    private string dil;
    /// <summary>
    /// Tutorial counter saved under "tut". It defaults to 0, and any value below 2 shows the
    /// overlay.
    /// </summary>
    private int tut;


    public GameObject tutFull;
    public GameObject tutEnimage;
    public GameObject tuttrimage;

    void Start()
    {
        // Hides all overlays first, so only the image chosen below is ever visible.
        tutFull.SetActive(false);
        tutEnimage.SetActive(false);
        tuttrimage.SetActive(false);


        dil = PlayerPrefs.GetString("Dil");
        tut = PlayerPrefs.GetInt("tut");
        // On first run GetString returns empty. The system language name (e.g. "German") is then
        // saved so later starts reuse it.
        if (dil == null || dil == string.Empty)
        {
            dil = Application.systemLanguage.ToString();
            PlayerPrefs.SetString("Dil", dil);
        }
        
        if (dil == "Turkish")
        {
            GameTR();
        }
        else if (dil == "German")
        {
            GameGER();
        }
        else
        {
            GameEN();
        }
        if (dil == "Turkish" && tut < 2)
        {
            tutTR();
        }
        // German players also get the English tutorial image.
        if (dil != "Turkish" && tut < 2)
        {
            tutEN();
        }
    }

    /// <summary>
    /// Runs by name through Invoke, so renaming it breaks the timer. Storing 5 keeps tut at 2 or
    /// above, so the overlay stays hidden from then on.
    /// </summary>
    void tutkapa()
    {
        tutFull.SetActive(false);
        tutEnimage.SetActive(false);
        tuttrimage.SetActive(false);
        PlayerPrefs.SetInt("tut", 5);
    }
    void tutTR()
    {
        tutFull.SetActive(true);
        tuttrimage.SetActive(true);
        Invoke("tutkapa", 2f);
    }

    void tutEN()
    {
        tutFull.SetActive(true);
        tutEnimage.SetActive(true);
        Invoke("tutkapa", 2f);
    }

    void GameTR()
    {
        yuksekhizBaslik.text = "YUKSEK HIZ";
        tersyonBaslik.text = "TERS YÖN";
        sollamaBaslik.text = "SOLLAMA";
        seviye.text = "SEVIYE";
        skor.text = "SKOR";
        toplamMesafe.text = "Toplam Mesafe";
        sollama.text = "Yakin Geçiş";
        tersyon.text = "Ters Yön";
        yuksekhiz.text = "Yüksek Hız";
        basariliGorev.text = "Başarılı Görev";
        Toplam.text = "TOPLAM";
    }
    void GameEN()
    {
        yuksekhizBaslik.text = "HIGH SPEED";
        tersyonBaslik.text = "Opposing Lane";
        sollamaBaslik.text = "COMBO";
        seviye.text = "LEVEL";
        skor.text = "SCORE";
        toplamMesafe.text = "Total Distance";
        sollama.text = "Close Overtakes";
        tersyon.text = "Opppsite Lane";
        yuksekhiz.text = "High Speed";
        basariliGorev.text = "Mission Accomplished";
        Toplam.text = "TOTAL";
    }
    void GameGER()
    {
        yuksekhizBaslik.text = "Geschwindigkeit";
        tersyonBaslik.text = "Gegenrichtung";
        sollamaBaslik.text = "COMBO";
        seviye.text = "LEVEL";
        skor.text = "Punkte";
        toplamMesafe.text = "Gesamtstrecke";
        sollama.text = "Enges Überholen";
        tersyon.text = "Gegenrichtung";
        yuksekhiz.text = "Hohe Geschwindigkeit";
        basariliGorev.text = "Mission Erfolgreich";
        Toplam.text = "GESAMT";
    }

}
