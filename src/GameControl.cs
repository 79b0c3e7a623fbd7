/*
 * Drives a color display. Each left click picks a random opaque color and shows its channel values
 * and hex code, while the camera background eases toward that color every frame. A click countdown
 * is reset to a random 20 to 49; when it reaches zero, an interstitial ad is shown from a sibling
 * component. Escape opens an exit panel.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class GameControl : MonoBehaviour
{
    Color32 CurrentColor;
    Color32 NewColor;
    private int ClickCounter;
    public Camera cam;
    public GameObject ExitPanel;
    private InterstitialAdScript InterstitialAd;

    public TMP_Text R;
    public TMP_Text G;
    public TMP_Text B;
    public TMP_Text Hex;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an InterstitialAdScript on the same GameObject; without one this field stays null
        // and the ad call in Update throws.
        InterstitialAd = transform.gameObject.GetComponent<InterstitialAdScript>();

        SetCountForAd();
        NewColor = cam.backgroundColor;
        DisableExitPanel();
        setNewColor();
    }

    // Update is called once per frame
    void Update()
    {
        CurrentColor = cam.backgroundColor;
        // Moving 10% of the remaining gap each frame gives an ease-out whose speed depends on the
        // frame rate.
        cam.backgroundColor = Color32.Lerp(CurrentColor, NewColor, 0.1f);

        if (Input.GetMouseButtonDown(0))
        {
            ClickCounter--;
            setNewColor();
        }
        if(ClickCounter <= 0)
        {
            InterstitialAd.ShowNormalAd();
            SetCountForAd();
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            EnableExitPanel();
        }
             
    }
    void SetCountForAd()
    {
        ClickCounter = Random.Range(20,50);
    }
    void setNewColor()
    {
        int RandomR;
        int RandomG;
        int RandomB;
        RandomR = Random.Range(0, 256);
        RandomG = Random.Range(0, 256);
        RandomB = Random.Range(0, 256);

        this.NewColor.r = (byte)RandomR;
        this.NewColor.g = (byte)RandomG;
        this.NewColor.b = (byte)RandomB;
        this.NewColor.a = 255;

        this.R.text = RandomR.ToString();
        this.G.text = RandomG.ToString();
        this.B.text = RandomB.ToString();

        // X2 gives two uppercase hex digits, so 10 becomes 0A and the color 255,10,0 shows as
        // #FF0A00.
        Hex.text = "#" + RandomR.ToString("X2") + RandomG.ToString("X2") + RandomB.ToString("X2");

        print(this.NewColor);
    }
    public void ExitApp()
    {
        DisableExitPanel();
        Application.Quit();

    }
    public void EnableExitPanel()
    {
        ExitPanel.gameObject.SetActive(true);
    }
    public void DisableExitPanel()
    {
        ExitPanel.gameObject.SetActive(false);
    }
}
