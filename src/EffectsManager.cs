using PianoFX.ressources.clue;
using System;
using System.Collections.Generic;

namespace PianoFX
{
    /// <summary>
    /// The dust effects started where notes hit the keyboard, with the sprites of the Dust skin
    /// chosen; none before one is chosen.
    /// </summary>
    class EffectsManager
    {
        private List<SquareGL> _listEffect = new List<SquareGL>();
        private Sprite[] _sprites = new Sprite[0];
        private Random _random = new Random();

        public void SetEffect(MyXML xml)
        {
            xml.CreateTableSprite();
            _sprites = xml.GetTableSprite();
        }

        /// <summary>
        /// A dust three keys wide, centred on the key at the keyboard line y, with one of the
        /// skin's sprites picked at random.
        /// </summary>
        public void StartEffect(double x, double width, double y)
        {
            if (_sprites.Length == 0)
            {
                return;
            }
            double size = width * 3;
            _listEffect.Add(new SquareGL(_sprites[_random.Next(_sprites.Length)], x + (width - size) / 2, y - size / 2, size, size, 0));
        }

        /// <summary>
        /// Draws each dust and removes those whose last frame is past.
        /// </summary>
        public void drawAnimation()
        {
            foreach (SquareGL dust in _listEffect)
            {
                dust.drawSprite();
            }
            _listEffect.RemoveAll(dust => dust.IsEffectfinish);
        }
    }
}
