namespace PianoFX
{
    /// <summary>
    /// A light over each pressed key, three white keys wide, centred on the keyboard line.
    /// </summary>
    class LightManager
    {
        private Resolutioneur _resolutioneur;
        private Sprite _sprite;
        private double _size;
        private int _frame;
        private ColorGL _color = new ColorGL(1.0, 1.0, 1.0, 1.0);

        public LightManager(Resolutioneur resolutioneur)
        {
            _resolutioneur = resolutioneur;
            Refresh();
        }

        public void setSprite(Sprite sprite)
        {
            _sprite = sprite;
        }

        /// <summary>
        /// Takes the size of the lights from the Resolutioneur again, after a resolution change.
        /// </summary>
        public void Refresh()
        {
            _size = _resolutioneur.WidthNoteWhite * 3;
        }

        public void drawLight()
        {
            bool[] pressed = Collisioneur.GetPressedKeys();
            for (int i = 0; i < pressed.Length; i++)
            {
                if (pressed[i])
                {
                    PianoStructure key = _resolutioneur.PianoStructure[i];
                    SpritesManager.drawSprite(_sprite, _frame % _sprite.getNbImageHorizontal(), 0, key.CenterPosition_X - _size / 2, _resolutioneur.HeightEffect - _size / 2, _size, _size, _color);
                }
            }
            _frame++;
        }
    }
}
