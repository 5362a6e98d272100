using System.Collections.Generic;
using System.IO;
using com.zenmera.highlord;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The accounts that logged in on this device and the last account and server used, kept in
    /// a record file beside the player settings, plus what the login screen has typed in.
    /// </summary>
    public class DataSysLocalAccount : DataSys
    {
        private const string RecordFileName = "LocalAccount.data";
        public List<PBViewUserAccount> localAcounts = new List<PBViewUserAccount>();
        public List<PBViewUserServerInfo> serverUserInfoLists = new List<PBViewUserServerInfo>();
        public string AutoGenerateAccountNewPassword = string.Empty;
        public string LoginCachedEmail = string.Empty;
        public string LoginCachedPassword = string.Empty;
        public string LoginCachedUserName = string.Empty;
        public int LoginCachedServerId;
        public int CurrentSelectServerID;
        public int SuggestServerId;
        public long CurrentAccountID;
        private long lastLoginedAccountID;
        private int lastLoginServerID;
        private string recordPath;

        /// <summary>
        /// The record file sits in the folder of the player settings file.
        /// </summary>
        public void InitRecordPath()
        {
            string prefs = Path.GetFullPath(UnityEngine.Engine.PlayerPrefsPath);
            recordPath = Path.Combine(Path.GetDirectoryName(prefs), RecordFileName);
        }

        /// <summary>
        /// Writes an empty record when the device has none yet.
        /// </summary>
        public void TryInitLocalConfig()
        {
            InitRecordPath();
            if (!File.Exists(recordPath))
            {
                SaveLocalRecordData();
            }
        }

        public void LoadLocalRecordData()
        {
            localAcounts.Clear();
            lastLoginedAccountID = 0;
            lastLoginServerID = 0;
            if (!File.Exists(recordPath))
            {
                return;
            }
            PBViewUserAccountNew record;
            using (FileStream stream = File.OpenRead(recordPath))
            {
                record = (PBViewUserAccountNew)new DataModelSerializer().Deserialize(stream, null, typeof(PBViewUserAccountNew));
            }
            localAcounts.AddRange(record.accounts);
            lastLoginedAccountID = record.lastAccountId;
            lastLoginServerID = record.lastServerId;
        }

        public void SaveLocalRecordData()
        {
            PBViewUserAccountNew record = new PBViewUserAccountNew();
            record.accounts.AddRange(localAcounts);
            record.lastAccountId = lastLoginedAccountID;
            record.lastServerId = lastLoginServerID;
            Directory.CreateDirectory(Path.GetDirectoryName(recordPath));
            using (FileStream stream = File.Create(recordPath))
            {
                new DataModelSerializer().Serialize(stream, record);
            }
        }

        public void DeleteLocalRecordData()
        {
            if (File.Exists(recordPath))
            {
                File.Delete(recordPath);
            }
        }

        public bool HaveAccountInfoOnThisDevice()
        {
            return localAcounts.Count > 0;
        }

        /// <summary>
        /// Null when the last account is not among the saved ones.
        /// </summary>
        public PBViewUserAccount GetLastLoginUserAccount()
        {
            return localAcounts.Find(e => e.id == lastLoginedAccountID);
        }

        public long GetLastLoginedAccountID()
        {
            return lastLoginedAccountID;
        }

        public int GetLastLoginServerID()
        {
            return lastLoginServerID;
        }

        /// <summary>
        /// Called once an account has logged in: the email and password it logged in with are
        /// saved under its id, and it becomes the last account.
        /// </summary>
        public void SetLastLoginedAccountID(long id)
        {
            lastLoginedAccountID = id;
            if (id != 0 && !string.IsNullOrEmpty(LoginCachedEmail))
            {
                localAcounts.RemoveAll(e => e.id == id);
                localAcounts.Add(new PBViewUserAccount { id = id, email = LoginCachedEmail, password = LoginCachedPassword });
            }
            SaveLocalRecordData();
        }

        public void SetLastLoginServerID(int id)
        {
            lastLoginServerID = id;
            SaveLocalRecordData();
        }
    }
}
