using System;

namespace PianoFX.ressources.clue
{
    /// <summary>
    /// A falling note or an effect, drawn as a quad in pixels from the top left of the screen.
    /// An effect plays the frames of its sheet once, row by row, one frame a draw.
    /// </summary>
    class SquareGL
    {
        public double X { get; set; }
        public double Y { get; set; }

        public double _width;
        public double _height;

        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// The colour the sprite is tinted with, white (no tint) until setNewColor.
        /// </summary>
        public ColorGL Tint { get; private set; }

        /// <summary>
        /// The key a note falls on, 0 for MIDI note 21.
        /// </summary>
        public int Key { get; set; }

        /// <summary>
        /// Set once a note has touched the keyboard line, so that it starts one dust only.
        /// </summary>
        public bool Collided { get; set; }

        private Sprite _sprite;
        private int _frame;
        private double _speedY;

        public bool IsEffectfinish
        {
            get { return _frame >= _sprite.getNbImageHorizontal() * _sprite.getNbImageVertical(); }
        }

        public SquareGL(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            _width = width;
            _height = height;
            Tint = new ColorGL(1.0, 1.0, 1.0, 1.0);
        }

        /// <summary>
        /// An effect that moves up by speedY pixels each time it is drawn.
        /// </summary>
        public SquareGL(Sprite sprite, double x, double y, double width, double height, double speedY)
            : this(x, y, width, height)
        {
            _sprite = sprite;
            _speedY = speedY;
        }

        public void setNewColor(System.Drawing.Color color)
        {
            Tint = new ColorGL(color);
        }

        /// <summary>
        /// Draws the current frame of the effect, then steps to the next one.
        /// </summary>
        public void drawSprite()
        {
            int columns = _sprite.getNbImageHorizontal();
            SpritesManager.drawSprite(_sprite, _frame % columns, _frame / columns, X, Y, _width, _height, Tint);
            _frame++;
            Y -= _speedY;
        }

        /// <summary>
        /// Draws a note: the top and bottom caps, at most half the width high, and the centre
        /// stretched between them.
        /// </summary>
        public void drawNote(Sprite top, Sprite center, Sprite bottom)
        {
            double cap = Math.Min(_width, _height) / 2;
            SpritesManager.drawSprite(top, 0, 0, X, Y, _width, cap, Tint);
            SpritesManager.drawSprite(center, 0, 0, X, Y + cap, _width, _height - 2 * cap, Tint);
            SpritesManager.drawSprite(bottom, 0, 0, X, Y + _height - cap, _width, cap, Tint);
        }
    }
}
