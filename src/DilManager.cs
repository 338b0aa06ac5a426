/*
 * Localises the game's menu labels in one pass at startup. Start picks a language, either the one
 * stored under the "Dil" PlayerPrefs key or, the first time, the device language. It then calls
 * one of three methods that write Turkish, German or English strings into the Text fields wired up
 * in the Inspector. Each of those methods also sets the price label para2 from the item named by
 * the "Kilit" PlayerPrefs key, which Start and then Update copy into urunne. The static instance
 * gives other scripts a handle to the last DilManager whose Start has run.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class DilManager : MonoBehaviour
{
    /// <summary>
    /// Holds the language name as saved in PlayerPrefs, compared against enum-style names such as
    /// "Turkish" and "German".
    /// </summary>
    private string dil;
    private string fiyatgeldi;
    /// <summary>
    /// Assigned in Start rather than Awake, so it stays null until a DilManager's Start has run;
    /// with several instances, the last one to start wins.
    /// </summary>
    public static DilManager instance;

    /// <summary>
    /// Every Text reference must be assigned in the Inspector: the DilSec methods write to them
    /// without checks, so an unassigned one makes its assignment throw and leaves the labels after
    /// it unwritten.
    /// </summary>
    public Text seviye;
    public Text bonus;
    public Text boya;
    public Text hizYukselt;
    public Text direksiyonYukselt;
    public Text frenYukselt;
    public Text hizOzellik;
    public Text direksiyonOzellik;
    public Text frenOzellik;
    public Text ileri;
    public Text firsat;
    public Text minumumSeviye;
    public Text seviye2;
    public Text oyunModuBaslik;
    public Text gorevModu;
    public Text limitsizMod;
    public Text zamanMod;
    public Text freeMod;
    public Text tekyonKilitli;
    public Text tekyonSeviye;
    public Text tekyonSeviye2;
    public Text motorAdi;
    public Text gorevText;
    public Text ileriModSec;
    public Text ciftyonKilitli;
    public Text ciftyonSeviye;
    public Text ciftyonSeviye2;
    public Text seviye3;
    public Text haritaBaslik;
    public Text colModu;
    public Text bulutMod;
    public Text karMod;
    public Text gunesliMod;
    public Text motorAdi2;
    public Text modText;
    public Text ileriHarita;
    public Text gunduzKilit;
    public Text gunduzSeviye;
    public Text gunduzSeviye2;
    public Text geceKilit;
    public Text geceSeviye;
    public Text geceSeviye2;
    public Text motorBaslik;
    public Text ileriGorev;
    public Text seviye4;
    public Text satinAl;
    public Text baslaText;
    public Text baslikM;
    public Text paranizyok;
    public Text istermisiniz;
    public Text para;
    public Text satinAlB;
    public Text baslikK;
    public Text paranizyok2;
    public Text istermisiniz2;
    public Text para2;
    public Text satinAlB2;
    public Text baslikM2;
    public Text reklamkaldir;
    public Text x2para;
    public Text hosgeldinBaslik;
    public Text fiyati;
    public Text satinalma;
    public Text bonusBaslik;
    public Text fblike;
    public Text fbbuton;
    public Text twFollow;
    public Text twButon;
    public Text videoBaslik;
    public Text videoBtn;
    public Text OyunBaslik;
    public Text OyunBtn;

    private static IStoreController m_StoreController;

    /// <summary>
    /// Key of the item currently offered for unlock, read from the "Kilit" PlayerPrefs entry; it
    /// selects which price para2 shows.
    /// </summary>
    private string urunne;

    void Start()
    {
        instance = this;
        // Read before the language method runs, because the price chains inside DilSecTR, DilSecEN
        // and DilSecGER compare against urunne.
        urunne = PlayerPrefs.GetString("Kilit");

        dil = PlayerPrefs.GetString("Dil");

        // PlayerPrefs.GetString returns an empty string for a missing key, so this branch runs on
        // the first launch.
        if (dil == null || dil == string.Empty)
        {
            // Stores the SystemLanguage enum name; a German device gives "German". Saving it keeps
            // that choice on later launches even if the device language changes.
            dil = Application.systemLanguage.ToString();
            PlayerPrefs.SetString("Dil", dil);
        }

        // Only the exact strings "Turkish" and "German" select those methods; every other value,
        // such as "French" or "Unknown", falls through to English.
        if (dil == "Turkish")
        {
            DilSecTR();
        }
        else if (dil == "German")
        {
            DilSecGER();
        }
        else
        {
            DilSecEN();
        }
    }

    void Update()
    {
        // Refreshes urunne every frame, but within this class labels are written only from Start,
        // so para2 keeps the price chosen at startup unless a DilSec method runs again.
        urunne = PlayerPrefs.GetString("Kilit");
    }

    /// <summary>
    /// Writes the Turkish labels. Fields such as minumumSeviye, tekyonSeviye2 and gorevText are not
    /// assigned by any of the three language methods and keep their Inspector text.
    /// </summary>
    void DilSecTR()
    {
        seviye.text = ("Seviye");
        bonus.text = ("BONUS");
        boya.text = ("BOYA");
        hizYukselt.text = ("HIZ");
        direksiyonYukselt.text = ("DIREKSIYON");
        frenYukselt.text = ("FREN");
        hizOzellik.text = ("HIZ");
        direksiyonOzellik.text = ("DIREKSIYON");
        frenOzellik.text = ("FREN");
        ileri.text = ("ILERI");
        firsat.text = ("FIRSAT");
        seviye2.text = ("Seviye");
        oyunModuBaslik.text = ("OYUN MODU");
        gorevModu.text = ("Gorev Modu");
        limitsizMod.text = ("Limitsiz");
        zamanMod.text = ("Zaman Modu");
        freeMod.text = ("Serbest");
        tekyonKilitli.text = ("Tek Yön");
        tekyonSeviye.text = ("Seviye 16 Gerekli");
        motorAdi.text = ("Motor");
        ciftyonKilitli.text = ("Çift Yön");
        seviye3.text = ("Seviye");
        haritaBaslik.text = ("HARITA");
        colModu.text = ("Çol Modu");
        bulutMod.text = ("Bulutlu");
        karMod.text = ("Karlı");
        gunesliMod.text = ("Otoban");
        motorAdi2.text = ("Motor");
        // Clears this label. DilSecEN leaves ileriHarita unassigned, so in English it keeps its
        // existing text.
        ileriHarita.text = (string.Empty);
        gunduzKilit.text = ("Gündüz Mod");
        geceKilit.text = ("Gece Mod");
        geceSeviye.text = ("Seviye 18 Gerekli");
        motorBaslik.text = ("Motor");
        seviye4.text = ("Seviye");
        satinAl.text = ("SATIN AL");
        baslaText.text = ("Baslamak icin dokunun");
        baslikM.text = ("Market");
        paranizyok.text = ("Satın almak için yeterli paranız yok");
        istermisiniz.text = ("Karşılığında 20.000 para almak ister misin?");
        // Fixed price text for the 20,000-cash offer, the same in all three languages.
        para.text = ("$1.49");
        satinAlB.text = ("Satın Al");
        baslikK.text = ("Market");
        paranizyok2.text = ("Kilitli ürünü açmak için");
        istermisiniz2.text = ("Karşılığında anahtar almak ister misin?");
        // Maps the pending item to its price: the five mode unlocks cost $0.99, and the three
        // motorbike unlocks cost $1.49, $1.99 and $3.99. For example, Kilit = "Motor4Kilit" sets
        // "$1.99". A key that matches no branch, including an empty one, leaves para2 unchanged.
        // This first test reads PlayerPrefs directly rather than urunne; both hold the same value
        // when called from Start.
        if (PlayerPrefs.GetString("Kilit") == "FreeTekYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "FreeCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "SinirsizCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "ZamanliCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "GeceModAc")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "Motor3Kilit")
        {
            para2.text = ("$1.49");
        }
        else if (urunne == "Motor4Kilit")
        {
            para2.text = ("$1.99");
        }
        else if (urunne == "Motor5Kilit")
        {
            para2.text = ("$3.99");
        }
        satinAlB2.text = ("Satın Al");
        hosgeldinBaslik.text = ("Hoşgeldin Paketi");
        // The welcome-pack price differs by language: $2.49 here, against $5.49 in DilSecEN and
        // DilSecGER.
        fiyati.text = ("$2.49");
        satinalma.text = ("Satın Al");
        bonusBaslik.text = ("Bonus");
        fblike.text = ("Facebook Begen");
        fbbuton.text = ("Beğen");
        twFollow.text = ("Twitter Takip");
        twButon.text = ("Takip Et");
        videoBaslik.text = ("Video izle");
        videoBtn.text = ("izle");
        OyunBaslik.text = ("Oyunu Yükle");
        OyunBtn.text = ("Yükle");
        baslikM2.text = ("Market");
        reklamkaldir.text = ("Reklam Kaldır");
        x2para.text = ("X2 Para");
    }

    /// <summary>
    /// English labels, used for any saved or device language other than Turkish or German.
    /// </summary>
    void DilSecEN()
    {
        seviye.text = ("Level");
        bonus.text = ("BONUS");
        boya.text = ("PAINT");
        hizYukselt.text = ("POWER");
        direksiyonYukselt.text = ("HANDLING");
        frenYukselt.text = ("BRAKING");
        hizOzellik.text = ("POWER");
        direksiyonOzellik.text = ("HANDLING");
        frenOzellik.text = ("BRAKING");
        ileri.text = ("NEXT");
        firsat.text = ("WELCOME");
        seviye2.text = ("LEVEL");
        oyunModuBaslik.text = ("GAME MODE");
        gorevModu.text = ("Missions");
        limitsizMod.text = ("Endless");
        zamanMod.text = ("Time Trial");
        freeMod.text = ("Free Ride");
        tekyonKilitli.text = ("One Way");
        tekyonSeviye.text = ("Requires Level 16");
        motorAdi.text = ("Motorbike");
        ciftyonKilitli.text = ("Two Way");
        seviye3.text = ("Level");
        haritaBaslik.text = ("STAGE");
        colModu.text = ("Desert Mode");
        bulutMod.text = ("Cloudy");
        karMod.text = ("Winter");
        gunesliMod.text = ("Highway");
        motorAdi2.text = ("Motorbike");
        gunduzKilit.text = ("Evening Mode");
        geceKilit.text = ("Night Mod");
        geceSeviye.text = ("Requires Level 18");
        motorBaslik.text = ("Motorbike");
        seviye4.text = ("Level");
        satinAl.text = ("BUY");
        baslaText.text = ("Touch to Start");
        baslikM.text = ("Store");
        paranizyok.text = ("Not Enought Your Money");
        istermisiniz.text = ("Do you want to buy 20.000 Cash for");
        para.text = ("$1.49");
        satinAlB.text = ("BUY");
        baslikK.text = ("Store");
        paranizyok2.text = ("You Need 1 Key");
        istermisiniz2.text = ("Unlock This Item");
        // Same item-to-price mapping as in DilSecTR, again with the first test reading PlayerPrefs
        // directly.
        if (PlayerPrefs.GetString("Kilit") == "FreeTekYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "FreeCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "SinirsizCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "ZamanliCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "GeceModAc")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "Motor3Kilit")
        {
            para2.text = ("$1.49");
        }
        else if (urunne == "Motor4Kilit")
        {
            para2.text = ("$1.99");
        }
        else if (urunne == "Motor5Kilit")
        {
            para2.text = ("$3.99");
        }
        satinAlB2.text = ("BUY");
        hosgeldinBaslik.text = ("Welcome Pack");
        fiyati.text = ("$5.49");
        satinalma.text = ("BUY");
        bonusBaslik.text = ("Bonus");
        fblike.text = ("Facebook Like");
        fbbuton.text = ("Like");
        twFollow.text = ("Twitter Follow");
        twButon.text = ("Follow");
        videoBaslik.text = ("Video Watch");
        videoBtn.text = ("Watch");
        OyunBaslik.text = ("Game Install");
        OyunBtn.text = ("Install");
        baslikM2.text= ("Store");
        reklamkaldir.text = ("Remove ADS");
        x2para.text = ("Double Cash");
    }
    /// <summary>
    /// German labels. Unlike the other two methods, every test in this method's price chain uses
    /// urunne.
    /// </summary>
    void DilSecGER()
    {
        seviye.text = ("Level");
        bonus.text = ("BONUS");
        boya.text = ("Malen");
        hizYukselt.text = ("POWER");
        direksiyonYukselt.text = ("HANDLING");
        frenYukselt.text = ("BREMSEN");
        hizOzellik.text = ("POWER");
        direksiyonOzellik.text = ("HANDLING");
        frenOzellik.text = ("BREMSEN");
        ileri.text = ("WEITER");
        firsat.text = ("Chance");
        seviye2.text = ("Level");
        oyunModuBaslik.text = ("SPIELMODUS");
        gorevModu.text = ("Aufgabe");
        limitsizMod.text = ("Endlos");
        zamanMod.text = ("Zeitfahren");
        freeMod.text = ("Freies Rennen");
        tekyonKilitli.text = ("Einbahnstrasse");
        tekyonSeviye.text = ("Level 16 Benötigt");
        motorAdi.text = ("Motorrad");
        ciftyonKilitli.text = ("Beide Richtungen");
        seviye3.text = ("Level");
        haritaBaslik.text = ("STRECKE");
        colModu.text = ("Wüste");
        bulutMod.text = ("Bewölkt");
        karMod.text = ("Winter");
        gunesliMod.text = ("Schnellstrasse");
        motorAdi2.text = ("Motorrad");
        ileriHarita.text = (string.Empty);
        gunduzKilit.text = ("Abend");
        geceKilit.text = ("Nacht");
        geceSeviye.text = ("Level 18 Benötigt");
        motorBaslik.text = ("Motorrad");
        seviye4.text = ("Level");
        satinAl.text = ("Kaufen");
        baslaText.text = ("Zum Starten Berühren");
        baslikM.text = ("SHOP");
        paranizyok.text = ("Sie haben nicht genug Geld zu kaufen");
        istermisiniz.text = ("Möchtest Du 20.000 Cash für");
        para.text = ("$1.49");
        satinAlB.text = ("Kaufen");
        baslikK.text = ("Shop");
        paranizyok2.text = ("Zum Freischalten Benötigst du 1 Schlüssel");
        // Left empty in German; the key requirement is carried entirely by paranizyok2.
        istermisiniz2.text = (string.Empty);
        if (urunne == "FreeTekYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "FreeCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "SinirsizCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "ZamanliCiftYon")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "GeceModAc")
        {
            para2.text = ("$0.99");
        }
        else if (urunne == "Motor3Kilit")
        {
            para2.text = ("$1.49");
        }
        else if (urunne == "Motor4Kilit")
        {
            para2.text = ("$1.99");
        }
        else if (urunne == "Motor5Kilit")
        {
            para2.text = ("$3.99");
        }
        satinAlB2.text = ("Kaufen");
        // Uses a different pack title from the Turkish and English welcome-pack labels, while
        // keeping the $5.49 price.
        hosgeldinBaslik.text = ("Weihnachts-Paket");
        fiyati.text = ("$5.49");
        satinalma.text = ("Kaufen");
        bonusBaslik.text = ("Bonus");
        fblike.text = ("Facebook Like");
        fbbuton.text = ("Like");
        twFollow.text = ("Twitter Follow");
        twButon.text = ("Follow");
        videoBaslik.text = ("Video Ansehen");
        videoBtn.text = ("Ansehen");
        OyunBaslik.text = ("Game Install");
        OyunBtn.text = ("Install");
        baslikM2.text= ("Shop");
        reklamkaldir.text = ("Werbung Entfernen");
        x2para.text = ("Doppelt Cash");
    }
}
