// Stand-in for Unity's rendering, animation and audio components, headless: they keep their
// values (sprite, colour, alpha, triggers set, sounds played) and draw or play nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A blank placeholder image.</summary>
    public class Sprite : Object { }

    /// <summary>A blank placeholder sound.</summary>
    public class AudioClip : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class CanvasGroup : Component
    {
        public float alpha = 1f;
    }

    /// <summary>Records the triggers set; no animation runs.</summary>
    public class Animator : Behaviour
    {
        [NonSerialized] public readonly List<string> triggers = new List<string>();
        public void SetTrigger(string name) { triggers.Add(name); }
    }

    /// <summary>Records what played and at which volume; no sound is made.</summary>
    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public bool loop;
        [NonSerialized] public readonly List<(string clip, float volume)> played = new List<(string, float)>();

        public void Play() { }

        public void PlayOneShot(AudioClip sound, float volumeScale) { played.Add((sound == null ? null : sound.name, volumeScale * volume)); }
    }
}
