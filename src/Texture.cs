/*
 * Hands out OpenGL texture names through a static list of one-element arrays, identified by their
 * list index.
 */
using System.Collections.Generic;
using Tao.OpenGl;

namespace PianoFX
{
    class Texture
    {

        private static List<uint[]> listTexture = new List<uint[]>();
        private static int cpt = -1;

        static uint[] t = new uint[1000];

        public static int setTexture()
        {
            cpt++;
            listTexture.Add(new uint[1]);
            // Each call adds one generated name; indices count up from 0 and are never removed.
            Gl.glGenTextures(1, listTexture[cpt]);
            return cpt;
        }

        public static uint getTexture(int i)
        {
            return listTexture[i][0];
        }
    }
}
