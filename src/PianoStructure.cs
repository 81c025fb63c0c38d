/*
 * Holds one piano key's horizontal span, its short name, its sharp flag and its sprite number.
 */
namespace PianoFX
{
    class PianoStructure
    {

        public double StartPosition_X { get; set; }
        public double EndPosition_X { get; set; }
        public double CenterPosition_X { get; set; }

        public double Width { get; set; }

        public string ShortName { get; set; }
        public bool SharpNote { get; set; }

        public int SpriteNumber { get; set; }

        public PianoStructure(double startPosition_X, double endPosition_X, string shortName, bool sharpNote, int spriteNumber)
        {
            StartPosition_X = startPosition_X;
            EndPosition_X = endPosition_X;
            // Center and width are derived once, here; the setters do not update them later. For
            // example, start 10 and end 30 give center 20 and width 20.
            CenterPosition_X = (StartPosition_X + EndPosition_X) / 2;
            Width = EndPosition_X - StartPosition_X;
            ShortName = shortName;
            SharpNote = sharpNote;
            SpriteNumber = spriteNumber;
        }
    }

}
