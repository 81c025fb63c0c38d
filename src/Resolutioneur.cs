using BistouilleLib;
using Melanchall.DryWetMidi.Smf.Interaction;
using System;
using System.Linq;

namespace PianoFX
{
    /// <summary>
    /// Maps MIDI note numbers 21 to 108 (the 88 keys) to pixel x positions across the window width.
    /// The keyboard takes the bottom quarter (PianoHeight) and the effects take the upper three
    /// quarters.
    /// </summary>
    class Resolutioneur
    {
        NotesInformation[] _pianoNotes;
        private static int[] tabNumNote;

        public double NumberWhiteNotes { get; set; }

        public double NumberFirstNote { get; set; }
        public double NumberLastNote { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double PianoHeight {get {return Height / 4; } }

        public double HeightEffect { get; set; }

        public double AnimationHeight { get; set; }

        public double WidthNoteBlack { get; set; }
        public double WidthNoteWhite { get; set; }
        
        public PianoStructure[] PianoStructure { get; set; }

        public Resolutioneur(int width,int height, int numberWhiteNotes)
        {
            Width = width;
            Height = height;
            // NumberWhiteNotes is never below 14, whatever the caller passes.
            if (numberWhiteNotes<14)
            {
                NumberWhiteNotes = 14;

            }
            else
            {
                NumberWhiteNotes = numberWhiteNotes;
            }
            // height / 4 is integer division, so height 601 gives 601 - 150 = 451.
            HeightEffect = height - (height / 4);
            WidthNoteWhite = Width / NumberWhiteNotes; 
            // Black keys are two thirds of a white key, so a white width of 30 gives 20.
            WidthNoteBlack = WidthNoteWhite * ((double) 2/3); // Width de la black note par rapport a la width de la white note, les black note fesse 2/3 des width de white note
            tabNumNote = PianoInformation.GetTabNumNote(); // Recupere le table des noteNumber dans l'ordre
            BuildPianoInformation();
        }

        /**
         * Redefinie la resolution voulu
         * Le width les white note { Width de la total / par 52 (car 53 et 52 sa fait pareil car il y a jamais 53 white note) }
         * HeightEffect { Height de la total / moins 1/4  }
         * WidthNoteBlack { blackNote c'est les 2/3 des width d'un white note }
         * Rebuild les settings de PianoInformation
         */
        public void setResolution(int width, int height)
        {
            Width = width;
            Height = height;

            HeightEffect = height - (height / 4);
            // 52 is the number of white keys among notes 21 to 108. A width of 1040 gives 20 per
            // white key, whatever count was given to the constructor.
            WidthNoteWhite = Width / 52;
            WidthNoteBlack = WidthNoteWhite * ((double) 2/3);
            BuildPianoInformation();
        }

        /*--------------------------------------------------------*/
        /*-          METHODES  getters et setters                -*/
        /*--------------------------------------------------------*/

        /**
         * Calcul la hauteur de l'animation depuis la hauteur de la fenetre.
         */
        public double getAnimationHeight()
        {
            // Same ratio as HeightEffect but computed in floating point, so 601 gives 450.75
            // instead of 451.
            return Height * 3f / 4;
        }
        /**
        * Obtient la Width de la note donné
        *
        * @param note la note donné
        * @return la Width
        */
        public double getNoteWidth(Note note)
        {
            // SI les notes sont des notes # alors ils ont un specificité est sont plus petite que les autre
            if (note.NoteName.ToString().Contains("Sharp"))
            {
                // A key counts as black when its NoteName text contains "Sharp".
                return WidthNoteBlack;
            }
            return WidthNoteWhite;
        }

        /**
         * Calcul la postion de la note, avec son num de note
         */
        public double getPosition(Note note)
        {
            // Notes outside 21..108 return 0, the left edge, instead of throwing. The range check
            // also keeps NoteNumber - 21 inside the 88-entry tabNumNote table.
            double position = 0;
            if (note.NoteNumber >= 21 && note.NoteNumber <= 108)
            {
                if (!note.NoteName.ToString().Contains("Sharp"))
                {
                    position = CalculatePositionWhiteNote(note);
                }
                else
                {
                    position = CalculatePositionBlackNote(note);
                }
            }
            return position;
        }

        private double CalculatePositionWhiteNote(Note note)
        {
            // tabNumNote is treated as a 1-based white-key ordinal. Subtracting 1 puts the first
            // white key at 0, so ordinal 3 with width 20 starts at 40.
            return (tabNumNote[note.NoteNumber - 21] - 1) * WidthNoteWhite;
        }

        private double CalculatePositionBlackNote(Note note)
        {
            // A black key starts from the same white-key slot as its table entry, shifted right by
            // GetOffset.
            return (tabNumNote[note.NoteNumber - 21] - 1) * WidthNoteWhite + GetOffset(note.NoteName.ToString());
        }

        /**
         * Decalage d'une note # par rapport a la note blanche qui la precede
         */
        private double GetOffset(string note)
        {
            // The base offset is one black width, nudged by a tenth of a white width: right for A#
            // and D#, left for C# and F#. With white 30 and black 20: A# 23, C# 17, G# 20.
            double offset = 0;
            switch (note)
            {
                case "ASharp":
                    offset = WidthNoteBlack + WidthNoteWhite * 1.0 / 10.0;
                    break;
                case "CSharp":
                    offset = WidthNoteBlack + -1.0 * (WidthNoteWhite * 1.0 / 10.0);
                    break;
                case "DSharp":
                    offset = WidthNoteBlack + WidthNoteWhite * 1.0 / 10.0;
                    break;
                case "FSharp":
                    offset = WidthNoteBlack + -1.0 * (WidthNoteWhite * 1.0 / 10.0);
                    break;
                default:
                    offset = WidthNoteBlack;
                    break;
            }
            return offset;
        }

        /**
            * Cela est utile pour recupere le centre d'une touche pour ensuite créer la cinétique avasse dans la fonction
            ** getKinectic dans le playerManager
            */
        public double getPositionCenter(Note note)
        {
            // Out-of-range notes stay at 0, because no half width is added to them.
            double position = getPosition(note);
            if (note.NoteNumber >= 21 && note.NoteNumber <= 108)
            {
                if (note.NoteName.ToString().Contains("Sharp"))
                {
                    position += WidthNoteBlack / 2;
                }
                else
                {
                    position += WidthNoteWhite / 2;
                }
            }
            return position;
        }
        

        /**
         * Bultilt la structure du clavier
         */
        private void BuildPianoInformation()
        {
            // Builds key edges by a different rule from getPosition. Each black key is pulled left
            // from the end of its white slot by a fraction of the black width that depends on its
            // letter. With white 30, black 20 and slot 5 for C#: 150 - 13.33 gives a span of
            // 136.67 to 156.67.
            double tempPos_1 = 0;
            double tempPos_2 = 0;
            // Always 88 entries. Index i matches note 21 + i through the same PianoInformation
            // tables that getPosition uses.
            PianoStructure = new PianoStructure[88];
            
            for (int i = 0; i < PianoStructure.Length; i++)
            {
                if (PianoInformation.GetSharpNote()[i] == false)
                {
                    // A white key with ordinal n spans (n - 1) * W to n * W.
                    tempPos_1 = (WidthNoteWhite * PianoInformation.GetTabNumNote()[i]);
                    tempPos_1 = tempPos_1 - WidthNoteWhite;
                    tempPos_2 = tempPos_1 + WidthNoteWhite;
                }
                else
                {
                    tempPos_1 = (WidthNoteWhite * PianoInformation.GetTabNumNote()[i]);
                    if (PianoInformation.GetTabShortName()[i].Contains("C"))
                    {
                        tempPos_1 = tempPos_1 - (WidthNoteBlack * 2.0 / 3.0);
                    }
                    if (PianoInformation.GetTabShortName()[i].Contains("D"))
                    {
                        tempPos_1 = tempPos_1 - (WidthNoteBlack * 1.0 / 3.0);
                    }
                    if (PianoInformation.GetTabShortName()[i].Contains("F"))
                    {
                        tempPos_1 = tempPos_1 - (WidthNoteBlack * (3.0f / 4.0f));
                    }
                    if (PianoInformation.GetTabShortName()[i].Contains("G"))
                    {
                        tempPos_1 = tempPos_1 - (WidthNoteBlack * (1.0f / 2.0f));
                    }
                    if (PianoInformation.GetTabShortName()[i].Contains("A"))
                    {
                        tempPos_1 = tempPos_1 - (WidthNoteBlack * (1.0f / 4.0f));
                    }

                    tempPos_2 = tempPos_1 + (WidthNoteBlack);
                }
                
                PianoStructure[i] = new PianoStructure(tempPos_1, tempPos_2, PianoInformation.GetTabShortName()[i], PianoInformation.GetSharpNote()[i], PianoInformation.GetSpriteNumber()[i]);

            }
        }
    }
}
