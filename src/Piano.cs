namespace PianoFX
{
    /// <summary>
    /// The 88 keys drawn at the Resolutioneur's spans under the keyboard line: the white keys
    /// first, a pixel apart, then the black keys over them, two thirds as high. A pressed key is
    /// drawn from the second row of its sheet, darker.
    /// </summary>
    class Piano
    {
        private double _pianoHeight;
        private ColorGL _color;
        private ColorGL _pressedColor;
        private Resolutioneur _resolutioneur;
        private Sprite _spriteWhite;
        private Sprite _spriteBlack;
        private Sprite _light;

        public Piano(double width, double pianoHeight, int numberWhiteNotes, int numberBlackNotes, ColorGL color, Resolutioneur resolutioneur, Sprite spriteWhite, Sprite spriteBlack)
        {
            _pianoHeight = pianoHeight;
            _color = color;
            _pressedColor = new ColorGL(color.Red * 0.6, color.Green * 0.6, color.Blue * 0.6, color.Alpha);
            _resolutioneur = resolutioneur;
            _spriteWhite = spriteWhite;
            _spriteBlack = spriteBlack;
        }

        /// <summary>
        /// A light drawn over each pressed key; none when null.
        /// </summary>
        public void setLight(Sprite light)
        {
            _light = light;
        }

        public void drawPiano()
        {
            PianoStructure[] keys = _resolutioneur.PianoStructure;
            for (int i = 0; i < keys.Length; i++)
            {
                if (!keys[i].SharpNote)
                {
                    drawKey(_spriteWhite, keys[i], keys[i].Width - 1, _pianoHeight, Collisioneur.GetPressedKeys()[i]);
                }
            }
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i].SharpNote)
                {
                    drawKey(_spriteBlack, keys[i], keys[i].Width, _pianoHeight * 2 / 3, Collisioneur.GetPressedKeys()[i]);
                }
            }
        }

        private void drawKey(Sprite sprite, PianoStructure key, double width, double height, bool pressed)
        {
            SpritesManager.drawSprite(sprite, key.SpriteNumber, pressed ? 1 : 0, key.StartPosition_X, _resolutioneur.HeightEffect, width, height, pressed ? _pressedColor : _color);
            if (pressed && _light != null)
            {
                SpritesManager.drawSprite(_light, 0, 0, key.StartPosition_X, _resolutioneur.HeightEffect, width, height, _color);
            }
        }
    }
}
