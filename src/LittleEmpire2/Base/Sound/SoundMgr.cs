/*
 * Only bookkeeping by clip name: Play adds a clip to the loaded set and, when looping, to the loop
 * list, while UnloadSound and Clear take names out again; the music is one name, or null when
 * stopped.
 */
namespace LittleEmpire2.Base.Sound
{
    using System.Collections.Generic;

    /// <summary>
    /// Keeps what plays: the background music, the loaded clips and the looping ones. No sound
    /// device is driven.
    /// </summary>
    public class SoundMgr
    {
        private string bkMusic;
        private HashSet<string> loaded = new HashSet<string>();
        private List<string> loops = new List<string>();

        public void PlayBkMusic(MusicResources music)
        {
            this.bkMusic = music.ToString();
        }

        public void StopBkMusic()
        {
            this.bkMusic = null;
        }

        public void Play(AudioResources clip, bool loop = false, bool stopSame = false, float volume = 1f)
        {
            // Passes volume before stopSame, the order the string overload takes.
            this.Play(clip.ToString(), loop, volume, stopSame);
        }

        public void Play(string clip, bool loop, float volume, bool stopSame = false)
        {
            this.loaded.Add(clip);
            // The Contains check keeps each looping clip in the list once, as the set does for
            // loaded ones.
            if (loop && !this.loops.Contains(clip))
            {
                this.loops.Add(clip);
            }
        }

        public void ClearLoopsAndStoped()
        {
            // Loaded clips stay recorded; only the loop list empties.
            this.loops.Clear();
        }

        public void UnloadSound(string clip)
        {
            this.loaded.Remove(clip);
            this.loops.Remove(clip);
        }

        public void Clear()
        {
            this.loops.Clear();
            this.loaded.Clear();
        }
    }
}
