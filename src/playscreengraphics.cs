/*
 * Draws the race heads-up display once Intialcount.goforrace is set and barcheck is true: a speed
 * readout over a background bar, a points counter, and either lap and rank or a time text
 * depending on LevelManager.decsion. Start loads textures and fonts from Resources and sizes every
 * font against the current screen width. OnGUI reads other classes' static fields each frame and
 * sets a static pause flag when the pause button is clicked. Positions are written for an 800 by
 * 480 layout and scaled to the real screen.
 */
using UnityEngine;

public class playscreengraphics : MonoBehaviour {
    public GUIStyle textstyle;
    public GUIStyle textstyle1;
    public Texture2D bar;
    public GUIStyle speed;
    public GUIStyle pausedbtn;
    public static bool barcheck;
  

    // Use this for initialization
   private void Start() {
        barcheck = true;

        bar = Resources.Load("km_bg") as Texture2D;
        pausedbtn.normal.background = Resources.Load("pause") as Texture2D;
        pausedbtn.hover.background = Resources.Load("pause_f") as Texture2D;
        pausedbtn.active.background = Resources.Load("pause_f") as Texture2D;

        speed.normal.textColor = new Color32(255, 26, 26, 255);
        speed.fontSize = GetWidth(35);
        speed.font = Resources.Load("MyriadPro-Bold") as Font;
        speed.fontStyle = FontStyle.BoldAndItalic;


        textstyle.normal.textColor = new Color32(255, 26, 26, 255);
        textstyle.fontSize = GetWidth(25);
        textstyle.font = Resources.Load("MyriadPro-Bold") as Font;
        textstyle.fontStyle = FontStyle.Bold;

        textstyle1.normal.textColor = new Color32(255, 26, 26, 255);
        textstyle1.fontSize = GetWidth(18);
        textstyle1.font = Resources.Load("MyriadPro-Bold") as Font;
        textstyle1.fontStyle = FontStyle.BoldAndItalic;

    }

    // Update is called once per frame
    private void Update () {
	
	}

    public void OnGUI()
    {
        if (Intialcount.goforrace)
        {
            if (barcheck == true)
            {

                GUI.DrawTexture(new Rect(GetWidth(355), GetHeight(2), GetWidth(160), GetHeight(60)), bar);
                // The points total is the checkpoint count plus one, so 5 checkpoints gives /6.
                GUI.Label(new Rect(GetWidth(680), GetHeight(45), GetWidth(200), GetHeight(100)), "POINTS " + lapManager.collectedpoints + "/" + (lapManager.checkpoints.Length + 1), textstyle1);
                GUI.Label(new Rect(GetWidth(380), GetHeight(15), GetWidth(200), GetHeight(100)), (DashBoard.digitalspeedometer) + "Km", speed);

                // Decision 2 shows lap and rank, decision 1 shows time, and any other value shows
                // neither.
                if (LevelManager.decsion == 2)
                {

                    GUI.Label(new Rect(GetWidth(680), GetHeight(65), GetWidth(200), GetHeight(100)), "LAP " + lapManager.lap + "/" + lapManager.finallap, textstyle1);
                    GUI.Label(new Rect(GetWidth(680), GetHeight(15), GetWidth(200), GetHeight(100)), "RANK " + RankofCar.pos + "/4", textstyle);
                }

                if (LevelManager.decsion == 1)
                {

                    GUI.Label(new Rect(GetWidth(670), GetHeight(15), GetWidth(200), GetHeight(100)), "TIME " + Timer.texttime, textstyle);

                }



                // The pause button only raises othergraphics.ispaused; nothing here clears it.
                if (GUI.Button(new Rect(GetWidth(0), GetHeight(0), GetWidth(80), GetHeight(70)), string.Empty, pausedbtn))
                {

                    othergraphics.ispaused = true;


                }

            }
        }
    }


    /// <summary>
    /// Scales a y value from a 480-high layout to the screen, so 60 on a 960-high screen gives 120;
    /// the cast truncates.
    /// </summary>
    int GetHeight(float value)
    {
        float height = (value * 100) / 480;
        return (int)(Screen.height * height / 100);
    }

    /// <summary>
    /// Same scaling for x against an 800-wide layout.
    /// </summary>
    int GetWidth(float value)
    {
        float width = (value * 100) / 800;
        return (int)(Screen.width * width / 100);
    }


}
