// A small stand-in for Tao's SimpleOpenGlControl: it gives the control a GLX
// context on its X window when running under Mono's X11 Windows Forms.

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        private const int GLX_RGBA = 4;
        private const int GLX_DOUBLEBUFFER = 5;
        private const int GLX_RED_SIZE = 8;
        private const int GLX_GREEN_SIZE = 9;
        private const int GLX_BLUE_SIZE = 10;
        private const int GLX_ALPHA_SIZE = 11;
        private const int GLX_DEPTH_SIZE = 12;
        private const int None = 0;

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attribList);

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXCreateContext(IntPtr display, IntPtr visualInfo, IntPtr shareList, bool direct);

        [DllImport("libGL.so.1")]
        private static extern bool glXMakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);

        [DllImport("libGL.so.1")]
        private static extern void glXSwapBuffers(IntPtr display, IntPtr drawable);

        [DllImport("libGL.so.1")]
        private static extern void glXDestroyContext(IntPtr display, IntPtr context);

        [DllImport("libGL.so.1")]
        private static extern void glFinish();

        [DllImport("libX11.so.6")]
        private static extern int XFree(IntPtr data);

        private IntPtr display;
        private IntPtr context;

        public SimpleOpenGlControl()
        {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);
            AccumBits = 0;
            ColorBits = 32;
            DepthBits = 16;
            StencilBits = 0;
            AutoCheckErrors = false;
            AutoFinish = false;
            AutoMakeCurrent = true;
            AutoSwapBuffers = true;
        }

        public byte AccumBits { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }
        /// <summary>
        /// AutoCheckErrors is never read in this stub, while Tao checks glGetError after each paint
        /// when it is set.
        /// </summary>
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }

        public void InitializeContexts()
        {
            if (context != IntPtr.Zero)
                return;

            IntPtr window = Handle;
            Type x11 = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
            if (x11 == null)
                throw new NotSupportedException("SimpleOpenGlControl needs Mono's X11 Windows Forms.");
            BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
            display = (IntPtr)x11.GetField("DisplayHandle", flags).GetValue(null);
            int screen = (int)x11.GetField("ScreenNo", flags).GetValue(null);

            // Only DepthBits reaches the visual here, and alpha is fixed at 0. ColorBits,
            // AccumBits and StencilBits are ignored, unlike Tao, which asks for them in the pixel
            // format.
            int[] attributes =
            {
                GLX_RGBA, GLX_DOUBLEBUFFER,
                GLX_RED_SIZE, 8, GLX_GREEN_SIZE, 8, GLX_BLUE_SIZE, 8, GLX_ALPHA_SIZE, 0,
                GLX_DEPTH_SIZE, DepthBits,
                None
            };
            IntPtr visual = glXChooseVisual(display, screen, attributes);
            if (visual == IntPtr.Zero)
                throw new InvalidOperationException("glXChooseVisual found no matching visual.");
            context = glXCreateContext(display, visual, IntPtr.Zero, true);
            XFree(visual);
            if (context == IntPtr.Zero)
                throw new InvalidOperationException("glXCreateContext failed.");
            MakeCurrent();
        }

        public void MakeCurrent()
        {
            if (context != IntPtr.Zero && !glXMakeCurrent(display, Handle, context))
                throw new InvalidOperationException("glXMakeCurrent failed.");
        }

        public void SwapBuffers()
        {
            if (context != IntPtr.Zero)
                glXSwapBuffers(display, Handle);
        }

        public void DestroyContexts()
        {
            if (context == IntPtr.Zero)
                return;
            glXMakeCurrent(display, IntPtr.Zero, IntPtr.Zero);
            glXDestroyContext(display, context);
            context = IntPtr.Zero;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Mesa's software rasterizer reads the window size again only after a
            // buffer swap (making the context current again is not enough), so
            // swap once here; the next frame is then drawn at the new size.
            if (context != IntPtr.Zero)
            {
                MakeCurrent();
                SwapBuffers();
            }
            base.OnSizeChanged(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoMakeCurrent)
                MakeCurrent();
            base.OnPaint(e);
            if (AutoFinish)
                glFinish();
            if (AutoSwapBuffers)
                SwapBuffers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DestroyContexts();
            base.Dispose(disposing);
        }
    }
}
