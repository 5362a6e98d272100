using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// The checksums of one bundle list: the server's, and the local ones, which are the list
    /// shipped under Resources with the downloads recorded since (kept in PlayerPrefs) on top.
    /// </summary>
    public class BundleChecksumData
    {
        private Dictionary<string, ChecksumData> serverDic = new Dictionary<string, ChecksumData>();
        private Dictionary<string, ChecksumData> localDic;
        private Dictionary<string, ChecksumData> downloadedDic;
        private string prefsKey;

        public BundleChecksumData(BundleCheckModule module)
        {
            prefsKey = "BundleChecksum_" + module;
            TextAsset shipped = Resources.Load("Checksum/" + module, typeof(TextAsset)) as TextAsset;
            localDic = Parse(shipped.text);
            downloadedDic = Parse(PlayerPrefs.GetString(prefsKey));
            foreach (ChecksumData data in downloadedDic.Values)
            {
                localDic[data.name] = data;
            }
        }

        public void SetServerChecksumDic(string txt)
        {
            serverDic = Parse(txt);
        }

        /// <summary>
        /// The server's bundles that are missing locally or whose checksum differs.
        /// </summary>
        public List<ChecksumData> ComputeNeedDownLoadBundles()
        {
            List<ChecksumData> list = new List<ChecksumData>();
            foreach (ChecksumData data in serverDic.Values)
            {
                ChecksumData local;
                if (!localDic.TryGetValue(data.name, out local) || local.checksum != data.checksum)
                {
                    list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// Records a downloaded bundle under its server checksum; false when the server does not
        /// list it.
        /// </summary>
        public bool AddLocalBundle(string name)
        {
            ChecksumData data;
            if (!serverDic.TryGetValue(name, out data))
            {
                return false;
            }
            localDic[name] = data;
            downloadedDic[name] = data;
            StringBuilder builder = new StringBuilder();
            foreach (ChecksumData downloaded in downloadedDic.Values)
            {
                builder.AppendLine(downloaded.ToString());
            }
            PlayerPrefs.SetString(prefsKey, builder.ToString());
            return true;
        }

        private static Dictionary<string, ChecksumData> Parse(string txt)
        {
            Dictionary<string, ChecksumData> dic = new Dictionary<string, ChecksumData>();
            foreach (string line in (txt ?? string.Empty).Split('\n'))
            {
                ChecksumData data = ChecksumData.Parse(line);
                if (data != null)
                {
                    dic[data.name] = data;
                }
            }
            return dic;
        }
    }
}
