/*
 * Runs a level-selection screen. On Start it settles the display language and the stored "Level"
 * value, gives the level images below that value the devrik sprite, and fills the four Text fields
 * and the Gorev position for the selected level. Butonlar changes the selected level and redraws
 * those texts. KariyerileriButon writes that level's goal parameters, plus random "Trafik",
 * "Mevsim" and "gun" values, to PlayerPrefs and then loads the "infinity-racer" scene. The methods
 * share state only through the fields dil, level and levelkac, and the next scene receives it only
 * through PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method uses the public fields without null checks, so all of them must be assigned in the
/// Inspector before the screen starts.
/// </summary>
public class LevelManager : MonoBehaviour
{
    /// <summary>
    /// Indexed by level number: entry k gets the devrik sprite when levelkac is greater than k, for
    /// k from 1 to 26. The array therefore needs at least min(levelkac, 27) entries, and entry 0 is
    /// never changed here.
    /// </summary>
    public Image[] leveller;
    /// <summary>
    /// Applied to each leveller image whose index is below levelkac.
    /// </summary>
    public Sprite devrik;
    /// <summary>
    /// Shown on ileributon when the selected level is above levelkac, together with disabling its
    /// Button.
    /// </summary>
    public Sprite kilit;
    /// <summary>
    /// Shown on ileributon when the selected level is less than or equal to levelkac.
    /// </summary>
    public Sprite next;
    /// <summary>
    /// Receives the per-language title for the selected level, such as "Mission 3" or "Görev 3".
    /// </summary>
    public Text GorevText;
    /// <summary>
    /// PuanText and gorevodul always receive the same reward string in every kontrol method.
    /// </summary>
    public Text PuanText;
    public Text gorevodul;
    /// <summary>
    /// Receives the goal description, whose numbers must agree with the values KariyerileriButon
    /// writes for the same level.
    /// </summary>
    public Text gorevaciklama;
    /// <summary>
    /// Moved to pos[levelkac] in imagekontrolet and to pos[level] in the kontrol methods.
    /// </summary>
    public GameObject Gorev;
    /// <summary>
    /// Must carry both an Image and a Button component, because the kontrol methods swap its sprite
    /// and toggle Button.enabled.
    /// </summary>
    public GameObject ileributon;
    /// <summary>
    /// Indexed by level number like leveller: pos[levelkac] and pos[1] to pos[26] are read, so
    /// level 26 needs at least 27 entries. Once Start has raised levelkac to 1 or more, entry 0 is
    /// not read.
    /// </summary>
    public Vector3[] pos; 

    /// <summary>
    /// Value read from the "Level" PlayerPrefs key, which Start raises to at least 1. ileributon is
    /// enabled for any selected level less than or equal to it.
    /// </summary>
    private int levelkac;
    /// <summary>
    /// Currently selected level number, 0 until Start or Butonlar sets it. It picks the text block
    /// in the kontrol methods and the PlayerPrefs block in KariyerileriButon.
    /// </summary>
    private int level;
    /// <summary>
    /// Language name compared against "Turkish" and "German"; any other value falls through to the
    /// English table.
    /// </summary>
    private string dil;
    // Use this for initialization
    void Start ()
    {
        // GetString returns an empty string when the key is missing, so a first run takes the
        // branch below.
        dil = PlayerPrefs.GetString("Dil");
        if (dil==null || dil==string.Empty)
        {
            // The SystemLanguage enum name, such as "Turkish" or "German", matches the comparisons
            // below. Saving it means later runs reuse the stored value instead of the system
            // setting.
            dil = Application.systemLanguage.ToString();
            PlayerPrefs.SetString("Dil",dil);
        }
        // Here level and levelkac are both still 0 unless Butonlar ran first, so no level block
        // matches and only the ileributon branch runs (0 <= 0 enables it). imagekontrolet repeats
        // the call once both values are set.
        if (dil == "Turkish")
        {
            kontrolTR();
        }
        else if (dil == "German")
        {
            kontrolGER();
        }
        else
        {
            kontrolEN();
        }
        // GetInt returns 0 when the key is absent, and that case is treated as a fresh save.
        levelkac = PlayerPrefs.GetInt("Level");
        if (levelkac == 0)
        {
            // Stores 1 and reads it back, so levelkac is 1 on a fresh save.
            PlayerPrefs.SetInt("Level",1);
            levelkac = PlayerPrefs.GetInt("Level");
        }
        // Records the stored level under "oynananLevel"; Butonlar later overwrites this key with
        // whatever level is chosen.
        PlayerPrefs.SetInt("oynananLevel",levelkac);
        // level stays 0 unless Butonlar was called before Start, so by default the screen opens on
        // levelkac itself.
        if (level == 0)
        {
            level = levelkac;
        }
        // Must run after levelkac and level are set, because it indexes pos and leveller with
        // levelkac and then redraws the texts for level.
        imagekontrolet();
	}

    /// <summary>
    /// Redraws the level list from levelkac: each guard below gives devrik to leveller[k] when
    /// levelkac &gt; k, for k = 1 to 26. Example: levelkac = 4 changes leveller[1], [2] and [3] and
    /// leaves [4] onward as the scene set them. No image is ever set back to another sprite here.
    /// </summary>
    void imagekontrolet()
    {
        // Places Gorev at the slot for levelkac. The kontrol call at the end moves it again to
        // pos[level], which is the same slot when level was defaulted from levelkac.
        Gorev.transform.localPosition = pos[levelkac];
        if (levelkac > 1)
        {
            // GetComponent<Image>() called on an Image returns the Image on that same GameObject,
            // so this sets the element's own sprite.
            leveller[1].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 2)
        {
            leveller[2].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 3)
        {
            leveller[3].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 4)
        {
            leveller[4].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 5)
        {
            leveller[5].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 6)
        {
            leveller[6].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 7)
        {
            leveller[7].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 8)
        {
            leveller[8].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 9)
        {
            leveller[9].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 10)
        {
            leveller[10].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 11)
        {
            leveller[11].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 12)
        {
            leveller[12].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 13)
        {
            leveller[13].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 14)
        {
            leveller[14].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 15)
        {
            leveller[15].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 16)
        {
            leveller[16].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 17)
        {
            leveller[17].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 18)
        {
            leveller[18].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 19)
        {
            leveller[19].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 20)
        {
            leveller[20].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 21)
        {
            leveller[21].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 22)
        {
            leveller[22].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 23)
        {
            leveller[23].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 24)
        {
            leveller[24].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 25)
        {
            leveller[25].GetComponent<Image>().sprite = devrik;
        }
        if (levelkac > 26)
        {
            leveller[26].GetComponent<Image>().sprite = devrik;
        }
        // Fills the texts and ileributon for level after the list images are set.
        if (dil == "Turkish")
        {
            kontrolTR();
        }
        else if (dil == "German")
        {
            kontrolGER();
        }
        else
        {
            kontrolEN();
        }
    }
    /// <summary>
    /// English table: for level 1 to 26 exactly one block below matches and writes the title,
    /// reward, description and Gorev position. For any other level (0, negative or above 26) no
    /// block matches and the texts keep what they showed before. The closing ileributon branch runs
    /// for every level.
    /// </summary>
    void kontrolEN()
    {
        if (level == 1)
        {
            GorevText.text = "Mission 1";
            // Rewards climb by 100 from 700 at level 1 to 2000 at level 14, then by 200 from 2200
            // at level 15 to 4400 at level 26. For example, level 20 gives 2200 + 5 × 200 = 3200.
            // kontrolGER and kontrolTR repeat the same numbers, so a change here must be copied
            // there.
            PuanText.text = "700";
            gorevodul.text = "700";
            gorevaciklama.text = "Reach Finish in Time";
            // The pos index equals the level number in every block, in all three tables.
            Gorev.transform.localPosition = pos[1];
        }
        if (level == 2)
        {
            GorevText.text = "Mission 2";
            PuanText.text = "800";
            gorevodul.text = "800";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[2];
        }
        if (level == 3)
        {
            GorevText.text = "Mission 3";
            PuanText.text = "900";
            gorevodul.text = "900";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[3];
        }
        if (level == 4)
        {
            GorevText.text = "Mission 4";
            PuanText.text = "1000";
            gorevodul.text = "1000";
            // The description numbers mirror the PlayerPrefs values in KariyerileriButon: level 4
            // writes SollamaZaman 40 and TargetSollama 3. Edit both together, or the screen will
            // describe a different goal from the one that is loaded.
            gorevaciklama.text = "Overtake 3 Cars in 40 Seconds";
            Gorev.transform.localPosition = pos[4];
        }
        if (level == 5)
        {
            GorevText.text = "Mission 5";
            PuanText.text = "1100";
            gorevodul.text = "1100";
            gorevaciklama.text = "Overtake 6 Cars in 60 Seconds";
            Gorev.transform.localPosition = pos[5];
        }
        if (level == 6)
        {
            GorevText.text = "Mission 6";
            PuanText.text = "1200";
            gorevodul.text = "1200";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[6];
        }
        if (level == 7)
        {
            GorevText.text = "Mission 7";
            PuanText.text = "1300";
            gorevodul.text = "1300";
            // Combo descriptions pair with the "Gorevcombo" blocks in KariyerileriButon; here that
            // means targetCombo 2 and comboZaman 60.
            gorevaciklama.text = "Reach 2 Max Combo in 60 Seconds";
            Gorev.transform.localPosition = pos[7];
        }
        if (level == 8)
        {
            GorevText.text = "Mission 8";
            PuanText.text = "1400";
            gorevodul.text = "1400";
            // "Reach Finish" descriptions pair with "Checkpoint" blocks, whose TargetKm and
            // CheckpointSayisi values (500 and 4 for this level) do not appear in the text.
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[8];
        }
        if (level == 9)
        {
            GorevText.text = "Mission 9";
            PuanText.text = "1500";
            gorevodul.text = "1500";
            gorevaciklama.text = "Reach 3 Max Combo in 70 Seconds";
            Gorev.transform.localPosition = pos[9];
        }
        if (level == 10)
        {
            GorevText.text = "Mission 10";
            PuanText.text = "1600";
            gorevodul.text = "1600";
            gorevaciklama.text = "Overtake 7 Cars in 80 Seconds";
            Gorev.transform.localPosition = pos[10];
        }
        if (level == 11)
        {
            GorevText.text = "Mission 11";
            PuanText.text = "1700";
            gorevodul.text = "1700";
            gorevaciklama.text = "Overtake 9 Cars in 90 Seconds";
            Gorev.transform.localPosition = pos[11];
        }
        if (level == 12)
        {
            GorevText.text = "Mission 12";
            PuanText.text = "1800";
            gorevodul.text = "1800";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[12];
        }
        if (level == 13)
        {
            GorevText.text = "Mission 13";
            PuanText.text = "1900";
            gorevodul.text = "1900";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[13];
        }
        if (level == 14)
        {
            GorevText.text = "Mission 14";
            PuanText.text = "2000";
            gorevodul.text = "2000";
            gorevaciklama.text = "Overtake 12 Cars in 100 Seconds";
            Gorev.transform.localPosition = pos[14];
        }
        if (level == 15)
        {
            GorevText.text = "Mission 15";
            PuanText.text = "2200";
            gorevodul.text = "2200";
            gorevaciklama.text = "Reach 7 Max Combo in 100 Seconds";
            Gorev.transform.localPosition = pos[15];
        }
        if (level == 16)
        {
            GorevText.text = "Mission 16";
            PuanText.text = "2400";
            gorevodul.text = "2400";
            gorevaciklama.text = "Reach 9 Max Combo in 110 Seconds";
            Gorev.transform.localPosition = pos[16];
        }
        if (level == 17)
        {
            GorevText.text = "Mission 17";
            PuanText.text = "2600";
            gorevodul.text = "2600";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[17];
        }
        if (level == 18)
        {
            GorevText.text = "Mission 18";
            PuanText.text = "2800";
            gorevodul.text = "2800";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[18];
        }
        if (level == 19)
        {
            GorevText.text = "Mission 19";
            PuanText.text = "3000";
            gorevodul.text = "3000";
            gorevaciklama.text = "Overtake 20 Cars in 150 Seconds";
            Gorev.transform.localPosition = pos[19];
        }
        if (level == 20)
        {
            GorevText.text = "Mission 20";
            PuanText.text = "3200";
            gorevodul.text = "3200";
            gorevaciklama.text = "Overtake 10 Cars in 110 Seconds";
            Gorev.transform.localPosition = pos[20];
        }
        if (level == 21)
        {
            GorevText.text = "Mission 21";
            PuanText.text = "3400";
            gorevodul.text = "3400";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[21];
        }
        if (level == 22)
        {
            GorevText.text = "Mission 22";
            PuanText.text = "3600";
            gorevodul.text = "3600";
            gorevaciklama.text = "Reach 11 Max Combo in 140 Seconds";
            Gorev.transform.localPosition = pos[22];
        }
        if (level == 23)
        {
            GorevText.text = "Mission 23";
            PuanText.text = "3800";
            gorevodul.text = "3800";
            gorevaciklama.text = "Overtake 23 Cars in 150 Seconds";
            Gorev.transform.localPosition = pos[23];
        }
        if (level == 24)
        {
            GorevText.text = "Mission 24";
            PuanText.text = "4000";
            gorevodul.text = "4000";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[24];
        }
        if (level == 25)
        {
            GorevText.text = "Mission 25";
            PuanText.text = "4200";
            gorevodul.text = "4200";
            gorevaciklama.text = "Overtake 40 Cars in 160 Seconds";
            Gorev.transform.localPosition = pos[25];
        }
        if (level == 26)
        {
            GorevText.text = "Mission 26";
            PuanText.text = "4400";
            gorevodul.text = "4400";
            gorevaciklama.text = "Reach Finish in Time";
            Gorev.transform.localPosition = pos[26];
        }
        // Compares the selected level with levelkac. Level 3 with levelkac 5 shows next and
        // enables the Button; level 7 with levelkac 5 shows kilit and disables it. A level of 0
        // also passes, since 0 <= levelkac.
        if (level <= levelkac)
        {
            ileributon.GetComponent<Image>().sprite = next;
            // Toggling enabled on the Button component rather than the GameObject keeps the button
            // visible while it stops reacting to clicks.
            ileributon.GetComponent<Button>().enabled = true;
        }
        else
        {
            ileributon.GetComponent<Image>().sprite = kilit;
            ileributon.GetComponent<Button>().enabled = false;
        }
    }

    /// <summary>
    /// German table with the same level numbers, rewards and pos indices as kontrolEN. Only the
    /// title and description strings differ, and it closes with the same ileributon rule.
    /// </summary>
    void kontrolGER()
    {
        if (level == 1)
        {
            GorevText.text = "Mission 1";
            PuanText.text = "700";
            gorevodul.text = "700";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[1];
        }
        if (level == 2)
        {
            GorevText.text = "Mission 2";
            PuanText.text = "800";
            gorevodul.text = "800";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[2];
        }
        if (level == 3)
        {
            GorevText.text = "Mission 3";
            PuanText.text = "900";
            gorevodul.text = "900";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[3];
        }
        if (level == 4)
        {
            GorevText.text = "Mission 4";
            PuanText.text = "1000";
            gorevodul.text = "1000";
            gorevaciklama.text = "Überhole 3 Autos in 40 Sekunden";
            Gorev.transform.localPosition = pos[4];
        }
        if (level == 5)
        {
            GorevText.text = "Mission 5";
            PuanText.text = "1100";
            gorevodul.text = "1100";
            gorevaciklama.text = "Überhole 6 Autos in 60 Sekunden";
            Gorev.transform.localPosition = pos[5];
        }
        if (level == 6)
        {
            GorevText.text = "Mission 6";
            PuanText.text = "1200";
            gorevodul.text = "1200";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[6];
        }
        if (level == 7)
        {
            GorevText.text = "Mission 7";
            PuanText.text = "1300";
            gorevodul.text = "1300";
            gorevaciklama.text = "Erreiche 2 max combo in 60 sekunden";
            Gorev.transform.localPosition = pos[7];
        }
        if (level == 8)
        {
            GorevText.text = "Mission 8";
            PuanText.text = "1400";
            gorevodul.text = "1400";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[8];
        }
        if (level == 9)
        {
            GorevText.text = "Mission 9";
            PuanText.text = "1500";
            gorevodul.text = "1500";
            gorevaciklama.text = "Erreiche 3 max combo in 70 sekunden";
            Gorev.transform.localPosition = pos[9];
        }
        if (level == 10)
        {
            GorevText.text = "Mission 10";
            PuanText.text = "1600";
            gorevodul.text = "1600";
            gorevaciklama.text = "Überhole 7 Autos in 80 Sekunden";
            Gorev.transform.localPosition = pos[10];
        }
        if (level == 11)
        {
            GorevText.text = "Mission 11";
            PuanText.text = "1700";
            gorevodul.text = "1700";
            gorevaciklama.text = "Überhole 9 Autos in 90 Sekunden";
            Gorev.transform.localPosition = pos[11];
        }
        if (level == 12)
        {
            GorevText.text = "Mission 12";
            PuanText.text = "1800";
            gorevodul.text = "1800";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[12];
        }
        if (level == 13)
        {
            GorevText.text = "Mission 13";
            PuanText.text = "1900";
            gorevodul.text = "1900";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[13];
        }
        if (level == 14)
        {
            GorevText.text = "Mission 14";
            PuanText.text = "2000";
            gorevodul.text = "2000";
            gorevaciklama.text = "Überhole 12 Autos in 100 Sekunden";
            Gorev.transform.localPosition = pos[14];
        }
        if (level == 15)
        {
            GorevText.text = "Mission 15";
            PuanText.text = "2200";
            gorevodul.text = "2200";
            gorevaciklama.text = "Erreiche 7 max combo in 100 sekunden";
            Gorev.transform.localPosition = pos[15];
        }
        if (level == 16)
        {
            GorevText.text = "Mission 16";
            PuanText.text = "2400";
            gorevodul.text = "2400";
            gorevaciklama.text = "Erreiche 9 max combo in 110 sekunden";
            Gorev.transform.localPosition = pos[16];
        }
        if (level == 17)
        {
            GorevText.text = "Mission 17";
            PuanText.text = "2600";
            gorevodul.text = "2600";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[17];
        }
        if (level == 18)
        {
            GorevText.text = "Mission 18";
            PuanText.text = "2800";
            gorevodul.text = "2800";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[18];
        }
        if (level == 19)
        {
            GorevText.text = "Mission 19";
            PuanText.text = "3000";
            gorevodul.text = "3000";
            gorevaciklama.text = "Überhole 20 Autos in 150 Sekunden";
            Gorev.transform.localPosition = pos[19];
        }
        if (level == 20)
        {
            GorevText.text = "Mission 20";
            PuanText.text = "3200";
            gorevodul.text = "3200";
            gorevaciklama.text = "Überhole 10 Autos in 110 Sekunden";
            Gorev.transform.localPosition = pos[20];
        }
        if (level == 21)
        {
            GorevText.text = "Mission 21";
            PuanText.text = "3400";
            gorevodul.text = "3400";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[21];
        }
        if (level == 22)
        {
            GorevText.text = "Mission 22";
            PuanText.text = "3600";
            gorevodul.text = "3600";
            gorevaciklama.text = "Erreiche 11 max combo in 140 sekunden";
            Gorev.transform.localPosition = pos[22];
        }
        if (level == 23)
        {
            GorevText.text = "Mission 23";
            PuanText.text = "3800";
            gorevodul.text = "3800";
            gorevaciklama.text = "Überhole 23 Autos in 150 Sekunden";
            Gorev.transform.localPosition = pos[23];
        }
        if (level == 24)
        {
            GorevText.text = "Mission 24";
            PuanText.text = "4000";
            gorevodul.text = "4000";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[24];
        }
        if (level == 25)
        {
            GorevText.text = "Mission 25";
            PuanText.text = "4200";
            gorevodul.text = "4200";
            gorevaciklama.text = "Überhole 40 Autos in 160 Sekunden";
            Gorev.transform.localPosition = pos[25];
        }
        if (level == 26)
        {
            GorevText.text = "Mission 26";
            PuanText.text = "4400";
            gorevodul.text = "4400";
            gorevaciklama.text = "Erreiche das ziel rechtzeitig";
            Gorev.transform.localPosition = pos[26];
        }
        // Same rule as in kontrolEN: ileributon is enabled only when level <= levelkac.
        if (level <= levelkac)
        {
            ileributon.GetComponent<Image>().sprite = next;
            ileributon.GetComponent<Button>().enabled = true;
        }
        else
        {
            ileributon.GetComponent<Image>().sprite = kilit;
            ileributon.GetComponent<Button>().enabled = false;
        }
    }

    /// <summary>
    /// Turkish table, parallel to kontrolEN entry for entry; titles use "Görev n" where English
    /// uses "Mission n".
    /// </summary>
    void kontrolTR()
    {
        if (level == 1)
        {
            GorevText.text = "Görev 1";
            PuanText.text = "700";
            gorevodul.text = "700";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[1];
        }
        if (level == 2)
        {
            GorevText.text = "Görev 2";
            PuanText.text = "800";
            gorevodul.text = "800";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[2];
        }
        if (level == 3)
        {
            GorevText.text = "Görev 3";
            PuanText.text = "900";
            gorevodul.text = "900";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[3];
        }
        if (level == 4)
        {
            GorevText.text = "Görev 4";
            PuanText.text = "1000";
            gorevodul.text = "1000";
            gorevaciklama.text = "40 Saniyede 3 Araç Solla";
            Gorev.transform.localPosition = pos[4];
        }
        if (level == 5)
        {
            GorevText.text = "Görev 5";
            PuanText.text = "1100";
            gorevodul.text = "1100";
            gorevaciklama.text = "60 Saniyede 6 Araç Solla";
            Gorev.transform.localPosition = pos[5];
        }
        if (level == 6)
        {
            GorevText.text = "Görev 6";
            PuanText.text = "1200";
            gorevodul.text = "1200";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[6];
        }
        if (level == 7)
        {
            GorevText.text = "Görev 7";
            PuanText.text = "1300";
            gorevodul.text = "1300";
            gorevaciklama.text = "60 Saniyede 2 Kombo Yap";
            Gorev.transform.localPosition = pos[7];
        }
        if (level == 8)
        {
            GorevText.text = "Görev 8";
            PuanText.text = "1400";
            gorevodul.text = "1400";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[8];
        }
        if (level == 9)
        {
            GorevText.text = "Görev 9";
            PuanText.text = "1500";
            gorevodul.text = "1500";
            gorevaciklama.text = "70 Saniyede 3 Kombo Yap";
            Gorev.transform.localPosition = pos[9];
        }
        if (level == 10)
        {
            GorevText.text = "Görev 10";
            PuanText.text = "1600";
            gorevodul.text = "1600";
            gorevaciklama.text = "80 Saniyede 7 Araç Solla";
            Gorev.transform.localPosition = pos[10];
        }
        if (level == 11)
        {
            GorevText.text = "Görev 11";
            PuanText.text = "1700";
            gorevodul.text = "1700";
            gorevaciklama.text = "90 Saniyede 9 Araç Solla";
            Gorev.transform.localPosition = pos[11];
        }
        if (level == 12)
        {
            GorevText.text = "Görev 12";
            PuanText.text = "1800";
            gorevodul.text = "1800";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[12];
        }
        if (level == 13)
        {
            GorevText.text = "Görev 13";
            PuanText.text = "1900";
            gorevodul.text = "1900";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[13];
        }
        if (level == 14)
        {
            GorevText.text = "Görev 14";
            PuanText.text = "2000";
            gorevodul.text = "2000";
            gorevaciklama.text = "100 Saniyede 12 Araç Solla";
            Gorev.transform.localPosition = pos[14];
        }
        if (level == 15)
        {
            GorevText.text = "Görev 15";
            PuanText.text = "2200";
            gorevodul.text = "2200";
            gorevaciklama.text = "100 Saniyede 7 Kombo Yap";
            Gorev.transform.localPosition = pos[15];
        }
        if (level == 16)
        {
            GorevText.text = "Görev 16";
            PuanText.text = "2400";
            gorevodul.text = "2400";
            gorevaciklama.text = "110 Saniyede 9 Kombo Yap";
            Gorev.transform.localPosition = pos[16];
        }
        if (level == 17)
        {
            GorevText.text = "Görev 17";
            PuanText.text = "2600";
            gorevodul.text = "2600";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[17];
        }
        if (level == 18)
        {
            GorevText.text = "Görev 18";
            PuanText.text = "2800";
            gorevodul.text = "2800";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[18];
        }
        if (level == 19)
        {
            GorevText.text = "Görev 19";
            PuanText.text = "3000";
            gorevodul.text = "3000";
            gorevaciklama.text = "150 Saniyede 20 Araç Solla";
            Gorev.transform.localPosition = pos[19];
        }
        if (level == 20)
        {
            GorevText.text = "Görev 20";
            PuanText.text = "3200";
            gorevodul.text = "3200";
            gorevaciklama.text = "110 Saniyede 10 Araç Solla";
            Gorev.transform.localPosition = pos[20];
        }
        if (level == 21)
        {
            GorevText.text = "Görev 21";
            PuanText.text = "3400";
            gorevodul.text = "3400";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[21];
        }
        if (level == 22)
        {
            GorevText.text = "Görev 22";
            PuanText.text = "3600";
            gorevodul.text = "3600";
            gorevaciklama.text = "140 Saniyede 11 Kombo Yap";
            Gorev.transform.localPosition = pos[22];
        }
        if (level == 23)
        {
            GorevText.text = "Görev 23";
            PuanText.text = "3800";
            gorevodul.text = "3800";
            gorevaciklama.text = "150 Saniyede 23 Araç Solla";
            Gorev.transform.localPosition = pos[23];
        }
        if (level == 24)
        {
            GorevText.text = "Görev 24";
            PuanText.text = "4000";
            gorevodul.text = "4000";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[24];
        }
        if (level == 25)
        {
            GorevText.text = "Görev 25";
            PuanText.text = "4200";
            gorevodul.text = "4200";
            gorevaciklama.text = "160 Saniyede 40 Araç Solla";
            Gorev.transform.localPosition = pos[25];
        }
        if (level == 26)
        {
            GorevText.text = "Görev 26";
            PuanText.text = "4400";
            gorevodul.text = "4400";
            gorevaciklama.text = "Zamanında Hedefe Ulaş";
            Gorev.transform.localPosition = pos[26];
        }
        // Same rule as in kontrolEN: ileributon is enabled only when level <= levelkac.
        if (level <= levelkac)
        {
            ileributon.GetComponent<Image>().sprite = next;
            ileributon.GetComponent<Button>().enabled = true;
        }
        else
        {
            ileributon.GetComponent<Image>().sprite = kilit;
            ileributon.GetComponent<Button>().enabled = false;
        }
    }

    

    /// <summary>
    /// Makes leveladi the current level, stores it under "oynananLevel", and redraws the texts and
    /// ileributon in the saved language. It neither checks the range nor calls imagekontrolet, so
    /// the leveller sprites stay as Start left them. A value outside 1 to 26 changes only the
    /// button state and the stored key.
    /// </summary>
    public void Butonlar(int leveladi)
    {
        // KariyerileriButon reads this field later, so the last value passed here decides which
        // goal is written.
        level = leveladi;
        PlayerPrefs.SetInt("oynananLevel",leveladi);
        // Writes a fixed marker to the Unity console on every call.
        Debug.Log("calıstı");
        if (dil == "Turkish")
        {
            kontrolTR();
        }
        else if (dil == "German")
        {
            kontrolGER();
        }
        else
        {
            kontrolEN();
        }
    }

    /// <summary>
    /// Writes the selected level's goal to PlayerPrefs, adds random keys through ModSec, then loads
    /// the "infinity-racer" scene. Three goal shapes are used: "Checkpoint" with TargetKm and
    /// CheckpointSayisi, "Sollama" with SollamaZaman and TargetSollama, and "Gorevcombo" with
    /// targetCombo and comboZaman. Only the chosen shape's keys are written, so the other shapes'
    /// keys keep values from earlier runs. The method does not compare level with levelkac; only
    /// the Button state set by the kontrol methods gates it.
    /// </summary>
    public void KariyerileriButon()
    {
        if (level == 1)
        {
            // PlayerPrefs keys are case-sensitive, so "TargetKm", "targetCombo" and the rest must
            // match exactly the spelling used by the code that reads them.
            PlayerPrefs.SetString("KariyerSecenek","Checkpoint");
            PlayerPrefs.SetInt("TargetKm",200);
            PlayerPrefs.SetInt("CheckpointSayisi", 5);
        }
        if (level == 2)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 250);
            PlayerPrefs.SetInt("CheckpointSayisi", 6);
        }
        if (level == 3)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 300);
            PlayerPrefs.SetInt("CheckpointSayisi", 5);
        }
        if (level == 4)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            // SollamaZaman and comboZaman are stored as floats while the target counts are ints,
            // so they must be read back with GetFloat and GetInt respectively.
            PlayerPrefs.SetFloat("SollamaZaman",40);
            PlayerPrefs.SetInt("TargetSollama",3);
        }
        if (level == 5)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 60);
            PlayerPrefs.SetInt("TargetSollama", 6);
        }
        if (level == 6)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 400);
            PlayerPrefs.SetInt("CheckpointSayisi", 4);
        }
        if (level == 7)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Gorevcombo");
            // For level 7 this writes the combo count 2 and the 60-second limit shown in its
            // description.
            PlayerPrefs.SetInt("targetCombo",2);
            PlayerPrefs.SetFloat("comboZaman",60);
        }
        if (level == 8)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 500);
            PlayerPrefs.SetInt("CheckpointSayisi", 4);
        }
        if (level == 9)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Gorevcombo");
            PlayerPrefs.SetInt("targetCombo", 3);
            PlayerPrefs.SetFloat("comboZaman", 70);
        }
        if (level == 10)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 80);
            PlayerPrefs.SetInt("TargetSollama", 7);
        }
        if (level == 11)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 90);
            PlayerPrefs.SetInt("TargetSollama", 9);
        }
        if (level == 12)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm",450);
            PlayerPrefs.SetInt("CheckpointSayisi", 3);
        }
        if (level == 13)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 500);
            PlayerPrefs.SetInt("CheckpointSayisi", 5);
        }
        if (level == 14)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 100);
            PlayerPrefs.SetInt("TargetSollama", 12);
        }
        if (level == 15)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Gorevcombo");
            PlayerPrefs.SetInt("targetCombo", 7);
            PlayerPrefs.SetFloat("comboZaman", 100);
        }
        if (level == 16)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Gorevcombo");
            PlayerPrefs.SetInt("targetCombo", 9);
            PlayerPrefs.SetFloat("comboZaman", 110);
        }
        if (level == 17)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 500);
            PlayerPrefs.SetInt("CheckpointSayisi", 3);
        }
        if (level == 18)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 560);
            PlayerPrefs.SetInt("CheckpointSayisi", 2);
        }
        if (level == 19)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 150);
            PlayerPrefs.SetInt("TargetSollama", 20);
        }
        if (level == 20)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 110);
            PlayerPrefs.SetInt("TargetSollama", 10);
        }
        if (level == 21)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 600);
            PlayerPrefs.SetInt("CheckpointSayisi", 2);
        }
        if (level == 22)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Gorevcombo");
            PlayerPrefs.SetInt("targetCombo", 11);
            PlayerPrefs.SetFloat("comboZaman", 140);
        }
        if (level == 23)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 150);
            PlayerPrefs.SetInt("TargetSollama", 23);
        }
        if (level == 24)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 600);
            PlayerPrefs.SetInt("CheckpointSayisi", 2);
        }
        if (level == 25)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Sollama");
            PlayerPrefs.SetFloat("SollamaZaman", 160);
            PlayerPrefs.SetInt("TargetSollama", 40);
        }
        if (level == 26)
        {
            PlayerPrefs.SetString("KariyerSecenek", "Checkpoint");
            PlayerPrefs.SetInt("TargetKm", 700);
            PlayerPrefs.SetInt("CheckpointSayisi", 2);
        }
        // Runs before the scene load so its keys are in place when the new scene starts. A level
        // outside 1 to 26 writes no goal keys but still reaches this point and loads the scene.
        ModSec();
        // Loads by scene name, so the string must match a scene included in the build settings.
        Application.LoadLevel("infinity-racer");
    }

    /// <summary>
    /// Makes three independent random draws and stores each result as a string under "Trafik",
    /// "Mevsim" and "gun" for the next scene.
    /// </summary>
    void ModSec()
    {
        // Random.Range with int bounds excludes the upper bound, so this yields 1 or 2 with equal
        // chance.
        int rast1 = Random.Range(1, 3);

        if (rast1 == 1)
        {
            PlayerPrefs.SetString("Trafik", "Tek"); //1 tekli trafik
        }
        else if (rast1 == 2)
        {
            PlayerPrefs.SetString("Trafik", "Cift");
        }
        else
        {
            PlayerPrefs.SetString("Trafik", "Tek");
        }

        // Yields 1 to 4, so each of the four named values has a one-in-four chance.
        int rast2 = Random.Range(1, 5);

        if (rast2 == 1)
        {
            PlayerPrefs.SetString("Mevsim", "Yesil");
        }
        else if (rast2 == 2)
        {
            PlayerPrefs.SetString("Mevsim", "Toprak");
        }
        else if (rast2 == 3)
        {
            PlayerPrefs.SetString("Mevsim", "Col");
        }
        else if (rast2 == 4)
        {
            PlayerPrefs.SetString("Mevsim", "Kar");
        }
        else
        {
            PlayerPrefs.SetString("Mevsim", "Yesil");
        }

        // Again 1 or 2, giving "Gunduz" and "Gece" equal odds.
        int rast3 = Random.Range(1, 3);
        if (rast3 == 1)
        {
            PlayerPrefs.SetString("gun", "Gunduz"); //1 Gunduz
        }
        else if (rast3 == 2)
        {
            PlayerPrefs.SetString("gun", "Gece");
        }
        else
        {
            PlayerPrefs.SetString("gun", "Gunduz");
        }
    }
	
}
