namespace BistouilleLib
{
    /// <summary>
    /// Tables of the 88 keys of a piano, index i being MIDI note 21 + i (A0 to C8).
    /// </summary>
    static class PianoInformation
    {
        private static readonly string[] Names = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };

        /// <summary>
        /// The 1-based ordinal of each white key; a black key has the ordinal of the white key
        /// before it.
        /// </summary>
        public static int[] GetTabNumNote()
        {
            int[] tab = new int[88];
            int ordinal = 0;
            for (int i = 0; i < 88; i++)
            {
                if (!IsSharp(i))
                {
                    ordinal++;
                }
                tab[i] = ordinal;
            }
            return tab;
        }

        public static bool[] GetSharpNote()
        {
            bool[] tab = new bool[88];
            for (int i = 0; i < 88; i++)
            {
                tab[i] = IsSharp(i);
            }
            return tab;
        }

        /// <summary>
        /// Names with their octave: "A0", "A#0", ... "C8".
        /// </summary>
        public static string[] GetTabShortName()
        {
            string[] tab = new string[88];
            for (int i = 0; i < 88; i++)
            {
                tab[i] = Names[(i + 21) % 12] + ((i + 21) / 12 - 1);
            }
            return tab;
        }

        /// <summary>
        /// The frame of the key sheet each key is drawn with: a white key cut on its right (C, F
        /// and A0) 0, on both sides (D, G, A) 1, on its left (E, B) 2, uncut (C8) 3; black keys 0.
        /// </summary>
        public static int[] GetSpriteNumber()
        {
            int[] tab = new int[88];
            for (int i = 0; i < 88; i++)
            {
                switch (Names[(i + 21) % 12])
                {
                    case "D":
                    case "G":
                    case "A":
                        tab[i] = 1;
                        break;
                    case "E":
                    case "B":
                        tab[i] = 2;
                        break;
                    default:
                        tab[i] = 0;
                        break;
                }
            }
            tab[0] = 0;
            tab[87] = 3;
            return tab;
        }

        private static bool IsSharp(int i)
        {
            return Names[(i + 21) % 12].Contains("#");
        }
    }
}
