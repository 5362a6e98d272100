using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// Runs the bundle downloads, a few at a time, the required ones first and among them the most
    /// urgent. WholeProcess is the share of all tasks done since the last Clear.
    /// </summary>
    public class DownloadBehaviour : MonoBehaviour
    {
        private const int MaxLoading = 3;

        private List<DownLoadTask> tasks = new List<DownLoadTask>();
        private int loading;
        private int finished;

        public float WholeProcess
        {
            get { return tasks.Count == 0 ? 1f : (float)finished / tasks.Count; }
        }

        public void AddTask(ChecksumData data, DownLoadTask.OnWWWFileLoaded callback, bool required, bool recordLocally)
        {
            tasks.Add(new DownLoadTask(data, callback, required, recordLocally));
            tasks.Sort((a, b) => a.required != b.required ? (a.required ? -1 : 1) : a.data.priority - b.data.priority);
        }

        /// <summary>
        /// Forgets every task; a download still running finishes without calling back.
        /// </summary>
        public void Clear()
        {
            tasks.Clear();
            loading = 0;
            finished = 0;
        }

        public int GetRequiredTasksCount(int maxPriority)
        {
            return tasks.FindAll(task => task.required && task.data.priority <= maxPriority).Count;
        }

        void Update()
        {
            foreach (DownLoadTask task in tasks.ToArray())
            {
                if (loading >= MaxLoading)
                {
                    break;
                }
                if (!task.started)
                {
                    task.started = true;
                    loading++;
                    StartCoroutine(Run(task));
                }
            }
        }

        private IEnumerator Run(DownLoadTask task)
        {
            yield return StartCoroutine(task.Load());
            if (tasks.Contains(task))
            {
                loading--;
                finished++;
                task.Finish();
            }
        }
    }
}
