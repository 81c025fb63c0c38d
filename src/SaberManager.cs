namespace PianoFX
{
    /// <summary>
    /// A beam up from each pressed key, as wide as the key and half as high as the effect area,
    /// tinted with the chosen colour.
    /// </summary>
    class SaberManager
    {
        private Resolutioneur _resolutioneur;
        private Sprite _sprite;
        private ColorGL _color = new ColorGL(1.0, 1.0, 1.0, 1.0);
        private int _frame;

        public SaberManager(Resolutioneur resolutioneur)
        {
            _resolutioneur = resolutioneur;
        }

        public void setSprite(Sprite sprite)
        {
            _sprite = sprite;
        }

        public void setColor(System.Drawing.Color color)
        {
            _color = new ColorGL(color);
        }

        public void DrawSaber()
        {
            bool[] pressed = Collisioneur.GetPressedKeys();
            double height = _resolutioneur.HeightEffect / 2;
            for (int i = 0; i < pressed.Length; i++)
            {
                if (pressed[i])
                {
                    PianoStructure key = _resolutioneur.PianoStructure[i];
                    SpritesManager.drawSprite(_sprite, _frame % _sprite.getNbImageHorizontal(), 0, key.StartPosition_X, _resolutioneur.HeightEffect - height, key.Width, height, _color);
                }
            }
            _frame++;
        }
    }
}
