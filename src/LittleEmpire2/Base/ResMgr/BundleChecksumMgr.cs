using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// Holds the checksum lists of both bundle modules. The server's lists arrive as text in the
    /// server-list reply (BaseChecksum_txt, Priority_txt).
    /// </summary>
    public class BundleChecksumMgr
    {
        public static string BaseChecksum_txt;
        public static string Priority_txt;

        private Dictionary<BundleCheckModule, BundleChecksumData> datas = new Dictionary<BundleCheckModule, BundleChecksumData>();

        public BundleChecksumData GetChecksumData(BundleCheckModule module)
        {
            BundleChecksumData data;
            if (!datas.TryGetValue(module, out data))
            {
                data = new BundleChecksumData(module);
                datas.Add(module, data);
            }
            return data;
        }

        /// <summary>
        /// The bundles to download from both modules, the most urgent (lowest priority) first.
        /// </summary>
        public List<ChecksumData> ComputeNeedDownLoadBundles()
        {
            List<ChecksumData> list = new List<ChecksumData>();
            list.AddRange(GetChecksumData(BundleCheckModule.eBasic).ComputeNeedDownLoadBundles());
            list.AddRange(GetChecksumData(BundleCheckModule.ePriority).ComputeNeedDownLoadBundles());
            list.Sort((a, b) => a.priority - b.priority);
            return list;
        }

        /// <summary>
        /// Records the downloaded bundle, named by the last part of its URL, as present locally.
        /// </summary>
        public void AddLocalBundles(WWW www)
        {
            string name = Path.GetFileName(www.url);
            if (!GetChecksumData(BundleCheckModule.eBasic).AddLocalBundle(name))
            {
                GetChecksumData(BundleCheckModule.ePriority).AddLocalBundle(name);
            }
        }
    }
}
