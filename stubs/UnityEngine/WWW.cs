// Stand-in for UnityEngine.WWW (Unity engine): a download handle; an HTTP GET (or a file:// read) runs in the background and isDone tells when it ended.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly Task<byte[]> task;

        public WWW(string url)
        {
            this.url = url;
            task = url.StartsWith("file://") ? Task.Run(() => File.ReadAllBytes(new Uri(url).LocalPath)) : client.GetByteArrayAsync(url);
        }

        public string url { get; private set; }

        public bool isDone
        {
            get { return task.IsCompleted; }
        }

        public string error
        {
            get { return task.IsFaulted ? task.Exception.GetBaseException().Message : null; }
        }

        public byte[] bytes
        {
            get { return task.IsCompletedSuccessfully ? task.Result : new byte[0]; }
        }
    }
}
