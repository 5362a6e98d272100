/*
 * Holds seven building-menu buttons and switches their visibility: HideAllBtn turns all of them
 * off, and each Show method turns one button back on, so a caller can clear the menu and then
 * enable only the buttons it needs.
 */
using UnityEngine;

public class BuildingMenuSelectFrameWrapper : MonoBehaviour
{
    public GameObject TransformBtn;
    public GameObject UpgradeBtn;
    public GameObject SellBtn;
    public GameObject OtherBtn;
    public GameObject ProduceBtn;
    public GameObject SpeedUpUpgradeBtn;
    public GameObject SpeedUpProduceBtn;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// All seven buttons must be assigned, because each one is deactivated without a null check.
    /// </summary>
    private void HideAllBtn()
    {
        TransformBtn.SetActive(false);
        UpgradeBtn.SetActive(false);
        SellBtn.SetActive(false);
        OtherBtn.SetActive(false);
        ProduceBtn.SetActive(false);
        SpeedUpUpgradeBtn.SetActive(false);
        SpeedUpProduceBtn.SetActive(false);
    }

    private void ShowTransformBtn()
    {
        TransformBtn.SetActive(true);
    }
    private void ShowUpgradeBtn()
    {
        UpgradeBtn.SetActive(true);
    }
    private void ShowSellBtn()
    {
        SellBtn.SetActive(true);
    }
    private void ShowOtherBtn()
    {
        OtherBtn.SetActive(true);
    }
    private void ShowProduceBtn()
    {
        ProduceBtn.SetActive(true);
    }

    private void ShowSpeedUpUpgradeBtn()
    {
        SpeedUpUpgradeBtn.SetActive(true);
    }
    private void ShowSpeedUpProduceBtn()
    {
        SpeedUpProduceBtn.SetActive(true);
    }
}
