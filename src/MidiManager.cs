using Melanchall.DryWetMidi.Smf;
using Melanchall.DryWetMidi.Smf.Interaction;
using PianoFX.ressources.clue;
using System.Linq;

namespace PianoFX
{
    /// <summary>
    /// The notes of a MIDI file as falling squares: one SquareGL a note, above its key and as
    /// wide as it, as high as its length lasts in falling time. A note's bottom reaches the
    /// keyboard line at its start time.
    /// </summary>
    class MidiManager
    {
        private Note[] _notes;
        private SquareGL[] _tabSquareGL;
        private Sprite _spriteTop;
        private Sprite _spriteCenter;
        private Sprite _spriteBottom;
        private Resolutioneur _resolutioneur;
        private Collisioneur _collisioneur;

        public double Midi_FileDuration_TotalMillisecond { get; private set; }

        public double Midi_FileDuration_TotalSecond
        {
            get { return Midi_FileDuration_TotalMillisecond / 1000; }
        }

        public int Midi_NumberOfNotes
        {
            get { return _notes.Length; }
        }

        /// <summary>
        /// sprites holds the top, center and bottom sprites of a note.
        /// </summary>
        public MidiManager(MidiFile midi, Sprite[] sprites, Resolutioneur resolutioneur, ScreenConfiguration screenConfiguration, EffectsManager effectsManager)
        {
            _resolutioneur = resolutioneur;
            _collisioneur = new Collisioneur(resolutioneur, effectsManager);
            _spriteTop = sprites[0];
            _spriteCenter = sprites[1];
            _spriteBottom = sprites[2];
            _notes = midi.GetNotes().ToArray();
            Midi_FileDuration_TotalMillisecond = _notes.Select(n => n.Time + n.Length).DefaultIfEmpty(0).Max();
            _tabSquareGL = _notes.Select(n => new SquareGL(0, 0, 0, 0) { Key = n.NoteNumber - 21 }).ToArray();
            InitResolution(screenConfiguration);
            MoveTabSquareGLFixedMilliSecond(0, screenConfiguration);
        }

        /// <summary>
        /// Places the notes as they stand at this frame, time being frame * 1000 / FPS ms, and
        /// hands the notes that touch the keyboard line to the Collisioneur.
        /// </summary>
        public void MoveTabSquareGLFixedMilliSecond(int frame, ScreenConfiguration screenConfiguration)
        {
            double time = frame * 1000.0 / screenConfiguration.FPS;
            _collisioneur.Release();
            for (int i = 0; i < _tabSquareGL.Length; i++)
            {
                SquareGL square = _tabSquareGL[i];
                square.Y = screenConfiguration.HeightEffect - (_notes[i].Time - time) * screenConfiguration.Speed - square._height;
                if (square.Y <= screenConfiguration.HeightEffect && square.Y + square._height >= screenConfiguration.HeightEffect)
                {
                    _collisioneur.Collision(square);
                }
            }
        }

        /// <summary>
        /// Draws the notes that are on the screen.
        /// </summary>
        public void DrawTabSquareGL()
        {
            foreach (SquareGL square in _tabSquareGL)
            {
                if (square.Y + square._height >= 0 && square.Y <= _resolutioneur.Height)
                {
                    square.drawNote(_spriteTop, _spriteCenter, _spriteBottom);
                }
            }
        }

        /// <summary>
        /// A note skin of one sprite, drawn for the whole note.
        /// </summary>
        public void setSprite(Sprite sprite)
        {
            _spriteTop = sprite;
            _spriteCenter = sprite;
            _spriteBottom = sprite;
        }

        public SquareGL[] GetAllSquareGL()
        {
            return _tabSquareGL;
        }

        /// <summary>
        /// Lets every note hit the keyboard again, after a jump.
        /// </summary>
        public void ResetColision()
        {
            foreach (SquareGL square in _tabSquareGL)
            {
                square.Collided = false;
            }
        }

        /// <summary>
        /// Scales the notes to a render size, ratioWidth and ratioHeight being render size over
        /// preview size.
        /// </summary>
        public void ChangeResolution(double ratioWidth, double ratioHeight, ScreenConfiguration screenConfiguration)
        {
            foreach (SquareGL square in _tabSquareGL)
            {
                square.X *= ratioWidth;
                square.Width *= ratioWidth;
                square._height *= ratioHeight;
            }
        }

        /// <summary>
        /// Lays the notes out again from the Resolutioneur's present size.
        /// </summary>
        public void InitResolution(ScreenConfiguration screenConfiguration)
        {
            for (int i = 0; i < _tabSquareGL.Length; i++)
            {
                _tabSquareGL[i].X = _resolutioneur.getPosition(_notes[i]);
                _tabSquareGL[i].Width = _resolutioneur.getNoteWidth(_notes[i]);
                _tabSquareGL[i]._height = _notes[i].Length * screenConfiguration.Speed;
            }
        }
    }
}
