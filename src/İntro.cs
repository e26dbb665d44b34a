/*
 * Fades a full-screen texture in, then loads the scene named by sahne.
 */
using UnityEngine;

[System.Serializable]
public class İntro : MonoBehaviour
{
    public Texture2D fadeTexture;
    public float fadeSpeed = 0.2f;
    public int drawDepth = -1000;
    public string sahne = "";
    private float alpha = 0.1f;
    private int fadeDir = 1;
    public virtual void  OnGUI ()
    {
        // At fadeSpeed 0.2, going from 0.1 to 1 takes about 4.5 seconds.
        alpha += fadeDir * fadeSpeed * Time.deltaTime;
        alpha = Mathf.Clamp01(alpha);
        var color = GUI.color;
        color.a = alpha;
        GUI.color = color;
        GUI.depth = drawDepth;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
    }

    public virtual void  Update ()
    {
        // Exact comparison works because Clamp01 stops alpha at exactly 1.
        if (alpha == 1)
        {
            Application.LoadLevel(sahne);
        }
    }
}
