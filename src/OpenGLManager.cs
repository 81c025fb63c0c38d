using System.Drawing;
using Tao.OpenGl;
using Tao.Platform.Windows;

namespace PianoFX
{
    /// <summary>
    /// Sets the control's GL context up for 2D drawing in pixels, origin at the top left, with
    /// alpha blending.
    /// </summary>
    class OpenGLManager
    {
        private SimpleOpenGlControl _control;

        public OpenGLManager(SimpleOpenGlControl control)
        {
            _control = control;
            _control.InitializeContexts();
            SetProjection(_control.Width, _control.Height);
        }

        /// <summary>
        /// Sizes the control and the projection, for a render at another resolution and back.
        /// </summary>
        public void Resize(int width, int height)
        {
            _control.Size = new Size(width, height);
            _control.MakeCurrent();
            SetProjection(width, height);
        }

        private void SetProjection(int width, int height)
        {
            Gl.glViewport(0, 0, width, height);
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glLoadIdentity();
            Gl.glOrtho(0, width, height, 0, -1, 1);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glLoadIdentity();
            Gl.glEnable(Gl.GL_BLEND);
            Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
        }
    }
}
