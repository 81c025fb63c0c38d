namespace PianoFX
{
    /// <summary>
    /// Sprite settings of the form; it holds nothing yet.
    /// </summary>
    class SpriteConfiguration
    {
    }
}
