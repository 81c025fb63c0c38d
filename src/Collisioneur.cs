using PianoFX.ressources.clue;
using System;
using System.Collections.Generic;

namespace PianoFX
{
    /// <summary>
    /// Turns the notes touching the keyboard line into pressed keys and effects: a dust when a
    /// note hits, trail sprites while it is held. Pressed keys and trails are shared by every
    /// instance, for Piano, LightManager, SaberManager and TrailsManager.
    /// </summary>
    class Collisioneur
    {
        private static List<SquareGL> _listEffect = new List<SquareGL>();
        private static bool[] _pressedKeys = new bool[88];
        private static TrailsManager _trailsManager;

        private Resolutioneur _resolutioneur;
        private EffectsManager _effectsManager;
        private Random _random = new Random();

        public Collisioneur(Resolutioneur resolutioneur, EffectsManager effectsManager)
        {
            _resolutioneur = resolutioneur;
            _effectsManager = effectsManager;
            // One TrailsManager for all: a new one would put the empty sprite back into the
            // first slot of the trail skin chosen since.
            if (_trailsManager == null)
            {
                _trailsManager = new TrailsManager();
            }
        }

        public static List<SquareGL> GetListEffect()
        {
            return _listEffect;
        }

        /// <summary>
        /// Index i is MIDI note 21 + i.
        /// </summary>
        public static bool[] GetPressedKeys()
        {
            return _pressedKeys;
        }

        public static void Reset()
        {
            _listEffect.Clear();
            Array.Clear(_pressedKeys, 0, _pressedKeys.Length);
        }

        /// <summary>
        /// Releases every key before the notes of a new frame are handed in.
        /// </summary>
        public void Release()
        {
            Array.Clear(_pressedKeys, 0, _pressedKeys.Length);
        }

        /// <summary>
        /// A note touching the keyboard line presses its key, starts a dust on its first touch
        /// and may emit a trail sprite rising from the line.
        /// </summary>
        public void Collision(SquareGL note)
        {
            if (note.Key < 0 || note.Key >= _pressedKeys.Length)
            {
                return;
            }
            _pressedKeys[note.Key] = true;
            if (!note.Collided)
            {
                note.Collided = true;
                _effectsManager.StartEffect(note.X, note.Width, _resolutioneur.HeightEffect);
            }
            Sprite trail = _trailsManager.GetEffect(_random.Next(TrailsManager._effect.Length), "Trail");
            if (trail != null && trail != TrailsManager.empty)
            {
                _listEffect.Add(new SquareGL(trail, note.X, _resolutioneur.HeightEffect - note.Width, note.Width, note.Width, 2));
            }
        }
    }
}
