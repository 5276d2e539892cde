/*
 * Plays looping background music through one AudioSource on the singleton's object, and one-shot
 * sounds at the world origin. Clips are loaded through ResourceManager and cached by name in a
 * Hashtable. Initialize must run first so that audioSource exists; Uninitialize destroys it and
 * empties the cache.
 */
using UnityEngine;
using System.Collections;
using Utility;
using Weiqi;
using FrameworkRes.LoadRes;

namespace Weiqi
{
    public class SoundManager : UnitySingleton<SoundManager>
    {
        AudioSource audioSource;
        Hashtable sounds = new Hashtable();

        public void Initialize()
        {
            audioSource = this.GetComponent<AudioSource>();
            if (audioSource == null)
            {
                audioSource = this.gameObject.AddComponent<AudioSource>();
            }
        }

        public void Uninitialize()
        {
            if (audioSource != null)
            {
                Destroy(audioSource);
            }
            sounds.Clear();
        }

        void Add(string key, AudioClip value)
        {
            // The Hashtable indexer returns null for a missing key, so this skips duplicates and
            // null clips. A failed load is not cached and is tried again on the next call.
            if (sounds[key] != null || value == null) return;
            sounds.Add(key, value);
        }

        AudioClip Get(string key)
        {
            if (sounds[key] == null) return null;
            return sounds[key] as AudioClip;
        }

        public AudioClip LoadAudioClip(string name)
        {
            AudioClip clip = Get(name);
            if (clip == null)
            {
                clip = ResourceManager.Instance.LoadAsset<AudioClip>(name);
                Add(name, clip);
            }
            return clip;
        }

        public void PlayBacksound(string name,bool canPlay=true)
        {
            // This is a substring check: a request for "Music/bg1" while the clip named "bg1" is
            // playing counts as already playing. In that case only canPlay false has any effect,
            // which is to stop the music.
            if (audioSource.clip != null && name.IndexOf(audioSource.clip.name) > -1)
            {
                if (!canPlay)
                {
                    audioSource.Stop();
                    audioSource.clip = null;
                }
                return;
            }
            if (canPlay)
            {
                audioSource.loop = true;
                audioSource.clip = LoadAudioClip(name);
                audioSource.Play();
            }
            else {
                audioSource.Stop();
                audioSource.clip = null;
            }
        }

        public void Play(string name)
        {
            AudioClip clip = LoadAudioClip(name);
            if (clip == null)
            {
                return;
            }
            // PlayClipAtPoint plays on a temporary object at the origin and does not touch the
            // background audioSource.
            AudioSource.PlayClipAtPoint(clip, Vector3.zero);
        }
    }
}
