/*
 * Fills a system-mail detail view from a MailItem: title, sender, date, decoded body, and either
 * the attachment list or a taken-attachments message. SetData stores the mail and starts a
 * coroutine that waits one frame before writing the widgets. It then picks one of two layouts,
 * indexed into parallel arrays of panel, frame and label positions and sizes. Awake can take the
 * widget references from an XDataSysMailContentWrapper and clears the text labels.
 */
using UnityEngine;
using System.Collections;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    public class SysMailContentWrapper : MonoBehaviour
    {
        public UILabel TitleLabel;
        public UILabel FromLabel;
        public UILabel DateLabel;
        public UILabel ContentLabel;
        public UILabel AttachmentStatusMsgLabel;
        public UISprite FavoriteIcon;

        public GameObject AttachmentItemObj;
        public GameObject AttachmentGrid;
        public GameObject AttachmentView;

        public GameObject ObtainBtn;

        public UIPanel ContentPanel;
        public UISprite ContentFrame;

        public UISprite Icon;

        private MailItem mailItem;

        /// <summary>
        /// Index 0 of each layout array is the shorter content area used when attachments or the
        /// taken message are shown. Index 1 is the taller one, 298 high instead of 214, used for
        /// mail with no attachments.
        /// </summary>
        private readonly float[] PanelCenterYSettings = { -50, -8f };
        private readonly float[] PanelSizeYSettings = { 214f, 298 };

        private readonly float[] ContentFrameYSettings = { -54f, -11f };
        private readonly int[] ContentFrameSizeYSettings = { 216, 303 };

        private readonly float[] ContentLabelYSettings = { 42, 130 };

        void Awake()
        {
            XDataSysMailContentWrapper data = GetComponent<XDataSysMailContentWrapper>();
            if (data != null)
            {
                enabled = data.enabled;

                TitleLabel = data.TitleLabel;
                FromLabel = data.FromLabel;
                DateLabel = data.DateLabel;
                ContentLabel = data.ContentLabel;
                AttachmentStatusMsgLabel = data.AttachmentStatusMsgLabel;
                FavoriteIcon = data.FavoriteIcon;

                AttachmentItemObj = data.AttachmentItemObj;
                AttachmentGrid = data.AttachmentGrid;
                AttachmentView = data.AttachmentView;
                ContentPanel = data.ContentPanel;
                ContentFrame = data.ContentFrame;

                Icon = data.Icon;

                ObtainBtn = data.ObtainBtn;
            }
            // Labels are cleared so that nothing is shown during the frame before SetDataCoroutine
            // fills them.
            TitleLabel.text = string.Empty;
            FromLabel.text = string.Empty;
            DateLabel.text = string.Empty;
            ContentLabel.text = string.Empty;
        }

        public IEnumerator SetDataCoroutine()
        {
            // Waits one frame before reading mailItem, so the fields are set only after Awake and
            // layout have run.
            yield return null;

            string iconName = UIUtils.GetUserIcon(mailItem.SenderAvatarID);
            // An empty or null icon name keeps the sprite that is already shown.
            if (iconName != null && iconName.Length > 0)
                Icon.spriteName = iconName;

            TitleLabel.text = mailItem.DisplayTitle;
            // A sender ID of -1 shows a localized text in place of the sender name.
            FromLabel.text = (mailItem.SenderID == -1) ? MultilanguageMgr.GetMutiText("text_499") : mailItem.Sender;
            DateLabel.text = mailItem.SendTime.ToStandardDateTimeString();
            ContentLabel.text = StringExtension.DecodeSlashChar(mailItem.DisplayContent);

            int PanelLayout;
            if (mailItem.HasAttachment)
            {
                ObtainBtn.SetActive(true);
                PanelLayout = 0;
                AttachmentView.SetActive(true);
                AttachmentStatusMsgLabel.gameObject.SetActive(false);

                // Every AttachmentItem found in the loaded scenes is removed, not only those under
                // this grid. Unparenting first matters because Destroy is deferred to the end of
                // the frame, and the grid reposition below would otherwise still count the old
                // items.
                AttachmentItem[] tmpAttachmentItems = GameObject.FindObjectsOfType<AttachmentItem>();
                for (int i = 0; i < tmpAttachmentItems.Length; i++)
                {
                    AttachmentItem tmpAttachmentItem = tmpAttachmentItems[i];
                    tmpAttachmentItem.transform.parent = null;
                    GameObject.Destroy(tmpAttachmentItem.gameObject);
                }

                foreach (var attachment in mailItem.Attachments)
                {
                    GameObject itemObj = NGUITools.AddChild(AttachmentGrid, AttachmentItemObj);
                    itemObj.SetActive(true);
                    LotteryItem TempItem = itemObj.GetComponent<LotteryItem>();
                    TempItem.RefreshItemByGid((int)(attachment.Type), (int)(attachment.Level), (int)(attachment.Count));

                    itemObj.SetActive(true);
                    itemObj.GetComponent<ItemFrame>().SetItem((int)(attachment.Type), (int)(attachment.Level));
                }
            }
            else
            {
                ObtainBtn.SetActive(false);
                // HasAttachment false with a non-empty list is read as already taken: the message
                // shows and the short layout 0 is kept. An empty list uses the tall layout 1.
                bool hasTakenAttachments = mailItem.Attachments.Count > 0;
                PanelLayout = hasTakenAttachments ? 0 : 1;
                AttachmentView.SetActive(false);
                (AttachmentStatusMsgLabel as UnityEngine.Component).gameObject.SetActive(hasTakenAttachments);
                AttachmentStatusMsgLabel.text = (mailItem.Attachments.Count > 0) ? MultilanguageMgr.GetMutiText("mail_attachment_taken") : string.Empty;
            }
            ContentPanel.SetRect(ContentPanel.baseClipRegion.x,
                                    PanelCenterYSettings[PanelLayout],
                                    ContentPanel.baseClipRegion.z,
                                    PanelSizeYSettings[PanelLayout]);
            ContentFrame.transform.localPosition = new Vector3(ContentFrame.transform.localPosition.x,
                                                                ContentFrameYSettings[PanelLayout],
                                                                ContentFrame.transform.localPosition.z);
            ContentFrame.height = ContentFrameSizeYSettings[PanelLayout];
            ContentLabel.transform.localPosition = new Vector3(ContentLabel.transform.localPosition.x,
                                                                ContentLabelYSettings[PanelLayout],
                                                                ContentLabel.transform.localPosition.z);

            // The panel is marked dirty, the grid repositions and the scroll view resets, so that
            // the new clip rect and items are shown from the top.
            ContentPanel.SetDirty();
            AttachmentGrid.GetComponent<UIGrid>().repositionNow = true;
            AttachmentGrid.transform.parent.gameObject.GetComponent<UIScrollView>().ResetPosition();
        }

        public void RefreshUI()
        {

            StartCoroutine(SetDataCoroutine());
        }

        /// <summary>
        /// Each call starts a new coroutine; calls in the same frame all use the last stored mail.
        /// </summary>
        public void SetData(MailItem mailItem)
        {
            this.mailItem = mailItem;

            RefreshUI();

        }
    }

}
