namespace PianoFX
{
    /// <summary>
    /// Frame rate and fall time of the screen: a note falls from the top of the screen to the
    /// keyboard line (Resolutioneur.HeightEffect) in FallTime milliseconds.
    /// </summary>
    class ScreenConfiguration
    {
        public int FPS { get; set; }

        public double FallTime { get; set; }

        private Resolutioneur _resolutioneur;

        public ScreenConfiguration(int fps, double fallTime, Resolutioneur resolutioneur)
        {
            FPS = fps;
            FallTime = fallTime;
            _resolutioneur = resolutioneur;
        }

        public double HeightEffect
        {
            get { return _resolutioneur.HeightEffect; }
        }

        /// <summary>
        /// Pixels a note falls in one millisecond.
        /// </summary>
        public double Speed
        {
            get { return _resolutioneur.HeightEffect / FallTime; }
        }
    }
}
