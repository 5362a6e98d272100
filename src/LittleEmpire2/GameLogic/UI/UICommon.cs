using System;
using config;
using rpc;
using view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Toasts and dialogs that any code can raise.
    /// </summary>
    public static class UICommon
    {
        /// <summary>
        /// Shows a short text on the tip frame after delay seconds; a new toast replaces the last.
        /// </summary>
        public static void ShowToast(string text, float delay = 0f)
        {
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.TipFrame, false);
            TipFrame frame = (TipFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.TipFrame);
            frame.Text = text;
            frame.Delay = delay;
            App.Game.GUIFrameMgr.Active(GUIFrameID.TipFrame);
        }

        public static void ShowNetErrorCode(PBCommonResponse response, float delay)
        {
            ShowToast("error code:" + response.error, delay);
        }

        /// <summary>
        /// A text with one OK button; onClose runs when it is pressed.
        /// </summary>
        public static void ShowMessageBox(string text, Action onClose = null)
        {
            MessageBoxFrame frame = (MessageBoxFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.MessageBoxFrame);
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.MessageBoxFrame, false);
            frame.Text = text;
            frame.OnClose = onClose;
            App.Game.GUIFrameMgr.Active(GUIFrameID.MessageBoxFrame);
        }

        /// <summary>
        /// A question with confirm and cancel; the answer goes to handler.
        /// </summary>
        public static void ShowCommonDlg(string text, DialogEventHandler handler, bool normalShow = true)
        {
            ShowCommonDlg(text, normalShow, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, handler, null, null, false);
        }

        /// <summary>
        /// The full dialog: the normal form shows text with confirm and cancel; the other form
        /// shows two icons with their values and two feature buttons, whose handlers close the
        /// dialog themselves when they are done.
        /// </summary>
        public static void ShowCommonDlg(string text, bool normalShow, string icon1, string icon2, string value1, string value2,
            string btn1Text, string btn2Text, string confirmText, DialogEventHandler onConfirm,
            DialogFeature1EventHandler onFeature1, DialogFeature2EventHandler onFeature2, bool closeButton)
        {
            CommonDialogFrame frame = (CommonDialogFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.CommonDialogFrame);
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame, false);
            frame.Icon1 = icon1;
            frame.Icon2 = icon2;
            frame.Value1 = value1;
            frame.Value2 = value2;
            frame.Btn1Text = btn1Text;
            frame.Btn2Text = btn2Text;
            frame.ConfirmText = confirmText;
            frame.CloseButton = closeButton;
            frame.OnFeature1 = onFeature1;
            frame.OnFeature2 = onFeature2;
            frame.OnDialogConfirm += onConfirm;
            frame.ShowText = text;
            frame.NormalShow = normalShow;
            App.Game.GUIFrameMgr.Active(GUIFrameID.CommonDialogFrame);
        }

        /// <summary>
        /// Offers the stamina item of that shop id, with what it gives: buy one with mojo, or use one held; a screen with
        /// its own buy and use for the item passes them.
        /// </summary>
        public static void ShowBuyStaminaDlg(int shopGid, DialogFeature1EventHandler buy = null, DialogFeature2EventHandler use = null)
        {
            DataSysUser user = App.Game.DataSysMgr.DataSysUser;
            int cost = (App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SHOP) as DataSysShop).CalSingleShopItemMojo(shopGid);
            PBItemConf itemConf = App.Game.ConfigureMgr.GetItemConf(shopGid);
            int held = (App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYITEM) as DataSysItem).GetItemCount(shopGid);
            string tip = itemConf.sp > 0 ? MultilanguageMgr.GetMutiText("stamina_item_tip").Replace("{0}", itemConf.sp.ToString()) : MultilanguageMgr.GetMutiText("text_516").Replace("{0}", itemConf.power.ToString());
            ShowCommonDlg(tip, false,
                "ui_common_icon_mojo", itemConf.icon, cost.ToString(), held.ToString(),
                MultilanguageMgr.GetMutiText("text_452"), MultilanguageMgr.GetMutiText("text_453"), string.Empty, null,
                buy ?? (DialogFeature1EventHandler)(() =>
                {
                    if (user.ViewUser.mojo < cost)
                    {
                        ShopFrame.Instance.DealInsufficientMojo();
                    }
                    else if (ShopFrame.Instance.GetMaxBuyNumber(shopGid) <= 0)
                    {
                        ShowToast(MultilanguageMgr.GetMutiText("text_1474"));
                    }
                    else
                    {
                        HttpItemSender.SendBuyItemRequset(shopGid, 0, 1, 0);
                    }
                }),
                use ?? (DialogFeature2EventHandler)(() =>
                {
                    PBViewItem item = user.GetItem(shopGid);
                    if (item == null || item.count <= 0)
                    {
                        ShowToast(MultilanguageMgr.GetMutiText("text_655"));
                    }
                    else
                    {
                        HttpItemSender.SendPBItemUseMessage(item.id, 1);
                        App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame);
                    }
                }), false);
        }

        /// <summary>
        /// Shows the wait screen while a reply is awaited (what the flag chose is not known).
        /// </summary>
        public static void ShowNetWait(bool flag)
        {
            App.Game.GUIFrameMgr.Active(GUIFrameID.NetWaitUIFrame);
        }
    }
}
