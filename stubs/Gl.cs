// A small stand-in for Tao.OpenGl's Gl class: it binds only the OpenGL
// functions this program calls, to Mesa's libGL.so.1 with DllImport.

using System;
using System.Runtime.InteropServices;

namespace Tao.OpenGl
{
    public static class Gl
    {
        /// <summary>
        /// Binds to the Linux libGL.so.1, where Tao.OpenGl binds its functions to the Windows
        /// opengl32.dll.
        /// </summary>
        private const string Lib = "libGL.so.1";

        public const int GL_COLOR_BUFFER_BIT = 0x00004000;
        public const int GL_LINEAR = 0x2601;
        public const int GL_MODULATE = 0x2100;
        public const int GL_NEAREST = 0x2600;
        public const int GL_POLYGON = 0x0009;
        public const int GL_RGB = 0x1907;
        public const int GL_RGBA = 0x1908;
        public const int GL_TEXTURE0 = 0x84C0;
        public const int GL_TEXTURE_2D = 0x0DE1;
        public const int GL_TEXTURE_ENV = 0x2300;
        public const int GL_TEXTURE_ENV_MODE = 0x2200;
        public const int GL_TEXTURE_MAG_FILTER = 0x2800;
        public const int GL_TEXTURE_MIN_FILTER = 0x2801;
        public const int GL_UNSIGNED_BYTE = 0x1401;
        public const int GL_BLEND = 0x0BE2;
        public const int GL_SRC_ALPHA = 0x0302;
        public const int GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const int GL_PROJECTION = 0x1701;
        public const int GL_MODELVIEW = 0x1700;

        [DllImport(Lib)] public static extern void glActiveTexture(int texture);
        [DllImport(Lib)] public static extern void glBegin(int mode);
        [DllImport(Lib)] public static extern void glBindTexture(int target, uint texture);
        [DllImport(Lib)] public static extern void glClear(int mask);
        [DllImport(Lib)] public static extern void glClearColor(float red, float green, float blue, float alpha);
        [DllImport(Lib)] public static extern void glColor4d(double red, double green, double blue, double alpha);
        [DllImport(Lib)] public static extern void glColor4ub(byte red, byte green, byte blue, byte alpha);
        [DllImport(Lib)] public static extern void glDisable(int cap);
        [DllImport(Lib)] public static extern void glEnable(int cap);
        [DllImport(Lib)] public static extern void glEnd();
        [DllImport(Lib)] public static extern void glFinish();
        [DllImport(Lib)] public static extern void glGenTextures(int n, [Out] uint[] textures);
        [DllImport(Lib)] public static extern void glReadPixels(int x, int y, int width, int height, int format, int type, IntPtr pixels);
        [DllImport(Lib)] public static extern void glTexCoord2d(double s, double t);
        [DllImport(Lib)] public static extern void glTexCoord2f(float s, float t);
        [DllImport(Lib)] public static extern void glTexEnvi(int target, int pname, int param);
        [DllImport(Lib)] public static extern void glTexImage2D(int target, int level, int internalformat, int width, int height, int border, int format, int type, IntPtr pixels);
        [DllImport(Lib)] public static extern void glTexParameteri(int target, int pname, int param);
        [DllImport(Lib)] public static extern void glVertex2d(double x, double y);
        [DllImport(Lib)] public static extern void glVertex2f(float x, float y);
        [DllImport(Lib)] public static extern void glViewport(int x, int y, int width, int height);
        [DllImport(Lib)] public static extern void glMatrixMode(int mode);
        [DllImport(Lib)] public static extern void glLoadIdentity();
        [DllImport(Lib)] public static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);
        [DllImport(Lib)] public static extern void glBlendFunc(int sfactor, int dfactor);
    }
}
