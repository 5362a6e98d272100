using System;
using System.Collections;
using System.Security.Cryptography;
using System.Threading;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// Fetches one bundle from the bundle server, or from the backup server when that fails. A
    /// bundle whose bytes do not hash to its listed checksum is not recorded as present.
    /// </summary>
    public class DownLoadTask
    {
        public delegate void OnWWWFileLoaded(WWW www, bool canCache);

        public ChecksumData data;
        public bool required;
        public bool started;

        private OnWWWFileLoaded callback;
        private bool recordLocally;
        private WWW www;

        /// <summary>
        /// With recordLocally the task itself records the bundle as present; otherwise the
        /// callback hears whether it may.
        /// </summary>
        public DownLoadTask(ChecksumData data, OnWWWFileLoaded callback, bool required, bool recordLocally)
        {
            this.data = data;
            this.callback = callback;
            this.required = required;
            this.recordLocally = recordLocally;
        }

        /// <summary>
        /// Each download is taken up in the next frame, which waits for it, as HttpMgr does for
        /// requests, so frames that run faster than real time still see it arrive.
        /// </summary>
        public IEnumerator Load()
        {
            www = new WWW(ResourceMgr.RemotePrimaryPath + "/" + data.name);
            yield return null;
            SpinWait.SpinUntil(() => www.isDone);
            if (!string.IsNullOrEmpty(www.error))
            {
                Logger.LogWarning("Download failed, trying the backup server: " + www.url + " " + www.error);
                www = new WWW(ResourceMgr.RemoteBackupPath + "/" + data.name);
                yield return null;
                SpinWait.SpinUntil(() => www.isDone);
            }
        }

        /// <summary>
        /// Calls back only when the bundle arrived.
        /// </summary>
        public void Finish()
        {
            if (!string.IsNullOrEmpty(www.error))
            {
                Logger.LogError("Download failed: " + www.url + " " + www.error);
                return;
            }
            bool valid = Convert.ToHexString(MD5.HashData(www.bytes)).Equals(data.checksum, StringComparison.OrdinalIgnoreCase);
            if (valid && recordLocally)
            {
                App.BundleChecksumMgr.AddLocalBundles(www);
            }
            callback(www, valid && !recordLocally);
        }
    }
}
