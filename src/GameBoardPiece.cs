using UnityEngine;

/// <summary>
/// One cell block of the formation board, named by its key. It is tinted while a dragged warrior
/// is over it: red where the warrior cannot stand or does not fit, green where it can, and back to
/// its own colour when the warrior leaves.
/// </summary>
public class GameBoardPiece : MonoBehaviour
{
    private Color color = Color.white;

    public void Initiate(string key, string texture, Color color)
    {
        name = key;
        this.color = color;
        Material material = GetComponent<Renderer>().material;
        material.mainTexture = (Texture)Resources.Load(texture, typeof(Texture2D));
        material.color = color;
    }

    public void InputEnter(bool blocked)
    {
        GetComponent<Renderer>().material.color = blocked ? Color.red : new Color(0f, 1f, 0f, 1f);
    }

    public void NotEnoughGrid()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }

    public void InputExit()
    {
        GetComponent<Renderer>().material.color = color;
    }
}
