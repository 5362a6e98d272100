/*
 * Sets the text of the sell panel's description label and declares a small level-and-type record.
 */
using UnityEngine;

public class BuildingSellFrameWrapper : MonoBehaviour
{
    public GameObject Desc;
    // Use this for initialization
    void Start()
    {

    }

    public void SetBuildingSellDesc(string Text)
    {
        UILabel Label = Desc.GetComponent<UILabel>();
        Label.text = Text;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Takes Desc and the enabled flag from a sibling XDataBuildingSellFrameWrapper when one is
    /// present.
    /// </summary>
    void Awake()
    {
        var component = GetComponent<XDataBuildingSellFrameWrapper>();
        if (component != null)
        {
            enabled = component.enabled;
            Desc = component.Desc;
        }
    }
}
public class UpgardeInfo
{
    public int Level;
    public int Type;
}
