/*
 * Runs a modal star-chest popup: an opener sets BoardType, InstanceID and Index, then Active asks
 * the view to refresh. Confirm only closes the popup unless BoardType is Obtain. For Obtain, it
 * sends an open request for the instance and chest index, and a successful reply opens the reward
 * frame with the returned rewards. Close and every confirm path deactivate the popup, and DeActive
 * resets BoardType so one opening's choice does not carry into the next.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Star chest popup; only the Obtain type opens a chest, the other types just close.
    /// </summary>
    public class StarChestBoardFrame : GUIFrame
    {
        /// <summary>
        /// Static handle set by the constructor, so an opener can fill in BoardType, InstanceID and
        /// Index before activating the frame.
        /// </summary>
        public static StarChestBoardFrame Instance = null;
        public enum Type
        {
            Obtain ,
            Locked ,
            WithDraw ,
        }

        public Type BoardType = Type.Locked;
        /// <summary>
        /// InstanceID is passed to both the chest lookup and the open request; Index is the chest
        /// index to open, with -1 asking for the lowest withdrawable one.
        /// </summary>
        public int InstanceID , Index;

        public StarChestBoardFrame( int id )
            : base( id )
        {
            Instance = this;
            isModal = true;
            needBlurScene = false;
            rebuildOnOpen = true;
        }

        internal override void RegisterHandlers( LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr )
        {
            base.RegisterHandlers( mgr );
            mgr.RegisterHandler( Base.Util.SysUtil.StringToHash( "OnStarChestCloseBtn" ) , HandleOnStarChestCloseBtn );
            mgr.RegisterHandler( Base.Util.SysUtil.StringToHash( "ConfirmChest" ) , HandleConfirmChest );
        }

        internal override void UnRegisterHandlers( LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr )
        {
            base.UnRegisterHandlers( mgr );
            mgr.UnRegisterHandler( Base.Util.SysUtil.StringToHash( "OnStarChestCloseBtn" ) , HandleOnStarChestCloseBtn );
            mgr.UnRegisterHandler( Base.Util.SysUtil.StringToHash( "ConfirmChest" ) , HandleConfirmChest );
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction( "RefreshUI" , null );
        }

        public override void DeActive()
        {
            base.DeActive();
            // Resets to Locked so that the next opener must set Obtain explicitly.
            BoardType = Type.Locked;
        }

        void HandleOnStarChestCloseBtn( GUIMsg msg )
        {
            App.Game.GUIFrameMgr.DeActive( ID , false );
        }

        void HandleConfirmChest( GUIMsg msg )
        {
            // Locked and WithDraw both take the else branch, so confirming either of them only
            // closes the popup.
            if(BoardType == Type.Obtain ) HandleObtainChest();
            else
            {
                App.Game.GUIFrameMgr.DeActive( ID );
            }
        }

        void HandleObtainChest()
        {
            DataSysAdventure adv = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys( DataSystemType.Adventure );
            // Index -1 means choose the lowest withdrawable chest level; a negative result sends
            // nothing.
            int idx = Index == -1 ? adv.GetMinWidrawableChestLevel( InstanceID ) : Index;
            if( idx >= 0 )
            {
                // Callback runs later; a null message means the request failed.
                HttpInstanceMsgSender.SendStarChestOpenRequest( InstanceID , idx , message =>
                {
                    if( message != null )
                    {
                        // This runs inside the callback, so the reward frame can open after this
                        // popup has already been closed; it shows the rewards from the server
                        // reply.
                        ReceiveRewardFrame frame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(Constant.UIFRAME_CODE_starchestreward);
                        frame.Rewards = message.response.reward;
                        App.Game.GUIFrameMgr.Active( Constant.UIFRAME_CODE_starchestreward );
                    }
                    else
                    {
                        App.Game.GUIFrameMgr.DeActive(ID, false);
                        Logger.Log("Network error on HttpInstanceChestSender.SendStarChestOpenRequest.");
                    }
                } );
            }
            // Closes at once, without waiting for the reply or a valid index.
            App.Game.GUIFrameMgr.DeActive( ID, false );
        }
    }
}
