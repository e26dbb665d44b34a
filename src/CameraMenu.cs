/*
 * Shows a title menu drawn with immediate-mode GUI. Start puts the scene in its menu state with
 * cam1 rendering, and OnGUI draws the buttons each GUI pass. Pressing the large txtr button sets
 * @bool, which hides every menu button afterwards and switches rendering to cam2, with rec, ter
 * and reki shown and tercam hidden.
 */
using UnityEngine;

[System.Serializable]
public class CameraMenu : MonoBehaviour
{
    public Texture2D txtr;
    public Texture2D face;
    public Texture2D mp;
    /// <summary>
    /// Set by the play button; nothing here clears it, so the menu never returns.
    /// </summary>
    public bool @bool;
    public GameObject rec;
    public GameObject tercam;
    public GameObject ter;
    public Camera cam2;
    public Camera cam1;
    public GameObject rek;
    public GameObject reki;
    public virtual void  Start ()
    {
        reki.active = false;
        rek.active = true;
        rec.active = false;
        ter.active = false;
        @bool = false;
        cam2.enabled = false;
        cam1.enabled = true;
    }

    public virtual void  Update ()
    {
    }

    public virtual void  OnGUI ()
    {
        GUI.backgroundColor = Color.clear;
        // Sizes are screen fractions: on 720x1280 this gives x 100, y 800, width about 514, height
        // 426.
        if (!@bool && GUI.Button(new Rect(Screen.width / 7.2f, Screen.height / 1.6f, Screen.width / 1.4f, Screen.height / 3), txtr))
        {
            @bool = true;
            rec.active = true;
            tercam.active = false;
            ter.active = true;
            cam2.enabled = true;
            cam1.enabled = false;
            rek.active = true;
            reki.active = true;
        }
        if (!@bool)
        {
            if (GUI.Button(new Rect(Screen.width / 1.5f, Screen.height / 34, Screen.width / 3.4f, Screen.height / 10), face))
            {
                Application.OpenURL("http://www.facebook.com/examplegamesstudio");
            }
            if (GUI.Button(new Rect(Screen.width / 1.4f, Screen.height / 8, Screen.width / 3.4f, Screen.height / 10), mp))
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.examplegame");
            }
            // Escape is only checked while the menu is showing.
            if (Input.GetKeyDown("escape"))
            {
                Application.Quit();
                Debug.Log("çıktı");
            }
        }
    }
}
