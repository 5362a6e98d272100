namespace LittleEmpire2.Base.ResMgr
{
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    /// <summary>
    /// Loads game assets through Resources. GetAsset keeps what it loaded under the caller's key,
    /// so a later request with the same key gets the same asset.
    /// </summary>
    public class ResourceMgr
    {
        private Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>
        /// The bundle server and its backup, set from the server-list reply.
        /// </summary>
        public static string RemotePrimaryPath { get; private set; }

        public static string RemoteBackupPath { get; private set; }

        public static void SetRemotePath(string primaryUrl, string backupUrl)
        {
            RemotePrimaryPath = primaryUrl;
            RemoteBackupPath = backupUrl;
        }

        public Object LoadRes(string path)
        {
            return Resources.Load(path);
        }

        /// <summary>
        /// file is the bundle file name: "x.prefab" loads the object "x", "x.png" the texture "x".
        /// The listener gets null when nothing is there.
        /// </summary>
        public void GetAsset(string file, string key, ResListener listener, bool async, int priority, int size)
        {
            Object asset;
            if (!this.assets.TryGetValue(key, out asset) || (asset == null))
            {
                string path = Path.ChangeExtension(file, null);
                asset = (Path.GetExtension(file) == ".png") ? Resources.Load(path, typeof(Texture2D)) : Resources.Load(path);
                this.assets[key] = asset;
            }
            listener.Loaded(asset);
        }
    }
}
