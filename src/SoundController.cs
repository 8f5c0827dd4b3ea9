/*
 * Drives a two-state audio toggle button whose role is set by btn_type, "Sound" or "Music".
 * musicFlag holds the state: 0 shows the on sprites and, for Music, unpauses the global
 * AudioListener; 1 shows the off sprites and, for Music, pauses it. Awake restores the state from
 * PlayerPrefs, and Click flips and stores it.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
    private AudioClip btn_click;
    public AudioSource ad;
    int musicFlag = 1;
    public string btn_type;

    public GameObject sound;

    public Sprite onNorml, offNorml;
    public Sprite onClick, offClick;

    void Awake() {
        musicFlag = 1;
        // Writing back what is read stores 0 for a key never saved, since GetInt defaults to 0, so
        // both settings start as on.
        PlayerPrefs.SetInt("Music", PlayerPrefs.GetInt("Music"));
        PlayerPrefs.SetInt("Sound", PlayerPrefs.GetInt("Sound"));
        // Applies the stored Music state to the listener on every instance, whichever key this
        // button controls.
        CheckMusicPlayer();
        if (btn_type.Equals("Sound")) {
            musicFlag = PlayerPrefs.GetInt("Sound");
        } else if (btn_type.Equals("Music")) {
            musicFlag = PlayerPrefs.GetInt("Music");

        }
        ApplyFlag();
    }

    void Start() {
        btn_click = Resources.Load("Sounds/heavy_switch_click", typeof(AudioClip)) as AudioClip;

    }

    private void CheckMusicPlayer() {
        if (PlayerPrefs.GetInt("Music") == 0) {
            AudioListener.pause = false;
        } else if (PlayerPrefs.GetInt("Music") == 1) {
            AudioListener.pause = true;
        }
    }
    public void Click(string btnName) {
        ad.PlayOneShot(btn_click);
        if (musicFlag == 0) {
            musicFlag = 1;
            ApplyFlag();
            // Stored under the caller's key, while Awake reads back the key named by btn_type.
            PlayerPrefs.SetInt(btnName, musicFlag);
        } else {
            musicFlag = 0;
            ApplyFlag();
            PlayerPrefs.SetInt(btnName, musicFlag);
        }
    }
    private void ApplyFlag() {
        if (musicFlag == 0) {
            Debug.Log("0");
            if (btn_type == "Music") AudioListener.pause = false;
            GetComponent<UnityEngine.UI.Image>().sprite = onNorml;
            // SpriteState is a struct, so it is copied, edited and assigned back for the change to
            // take effect.
            var st = GetComponent<UnityEngine.UI.Button>().spriteState;
            st.pressedSprite = onClick;
            GetComponent<UnityEngine.UI.Button>().spriteState = st;
            if (btn_type == "Music") PlayerPrefs.SetInt("Music", 0);
        } else {
            Debug.Log("1");

            if (btn_type == "Music") AudioListener.pause = true;
            GetComponent<UnityEngine.UI.Image>().sprite = offNorml;
            var st = GetComponent<UnityEngine.UI.Button>().spriteState;
            st.pressedSprite = offClick;
            GetComponent<UnityEngine.UI.Button>().spriteState = st;

            if (btn_type == "Music") PlayerPrefs.SetInt("Music", 1);
        }
    }
}
