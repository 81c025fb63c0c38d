/*
 * Holds effect sprites in static fields shared by every instance, and draws the trail effects kept
 * by Collisioneur. SetEffect loads the sprite table from a MyXML object. GetEffect hands out one
 * of those sprites on every fifth call. drawAnimation draws each listed effect, then removes the
 * finished ones.
 */
using PianoFX.ressources.clue;
using System;
using System.Collections.Generic;

using System.Linq;

namespace PianoFX
{
    class TrailsManager
    {
        private static SquareGL[] tabSquareGLEffect;

        public static Sprite Sprit2 { get; set; }

        public static Sprite NoteNumber { get; set; }

        private int nbNotes;

        public static Sprite empty { get; set; }
        private double w;
        private double h;
        private double x;
        private double y;
        private static int callCount;

        /// <summary>
        /// Static, so every instance reads and replaces the same array; each constructor call
        /// overwrites entry 0.
        /// </summary>
        public static Sprite[] _effect = new Sprite[20];
        public static Sprite[] _effect01 = new Sprite[20];

        MyXML xml;

        public TrailsManager()
        {
            _effect[0] = new Sprite("ressources/empty.png", 1, 1);
            empty = new Sprite("ressources/empty.png", 1, 1);
            NoteNumber = new Sprite("ressources/noteNumber/default.png", 6, 1);



            callCount = 0;
        }

        public void SetEffect(MyXML xml)
        {
            this.xml = xml;
            xml.CreateTableSprite();
            Console.WriteLine(string.Format(@"xml.TableCount = {0}", xml.TableCount));
            // The array is sized by TableCount, but the copy loop runs over
            // GetTableSprite().Length, so that length must not exceed TableCount.
            _effect = new Sprite[xml.TableCount];
            for (int i = 0; i < xml.GetTableSprite().Length; i++)
            {
                _effect[i] = xml.GetTableSprite()[i];
            }
        }

        /// <summary>
        /// With fewer than two effects this always returns empty. Otherwise callCount, static and
        /// shared by all callers, cycles 1..99 then 0. One call in five gets the effect and the
        /// rest get empty.
        /// </summary>
        public Sprite GetEffect(int i, string effect)
        {
            if (_effect.Length < 2)
            {
                return empty;
            }
            callCount++;
            if (callCount == 100)
            {
                callCount = 0;
            }
            if (callCount % 5 == 0)
            {
                // i must be a valid index into the current _effect array.
                return _effect[i];
            }
            else
            {
                return empty;
            }
        }

        public void drawAnimation()
        {
            List<SquareGL> effectToRemoveList = new List<SquareGL>();

            // Each effect is drawn before its finished flag is checked, so an effect is drawn once
            // more on the call where it ends.
            foreach (SquareGL trail in Collisioneur.GetListEffect())
            {
                trail.drawSprite();
                if (trail.IsEffectfinish)
                {
                    effectToRemoveList.Add(trail);
                }
            }

            if (effectToRemoveList.Any())
            {
                // Removal waits until after the loop, because changing a list while a foreach runs
                // over it throws InvalidOperationException.
                Collisioneur.GetListEffect().RemoveAll(s => effectToRemoveList.Contains(s));
            }
        }
    }
}
