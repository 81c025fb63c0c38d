/*
 * Draws sprite frames and plain quads with immediate-mode OpenGL. The sprite methods bind the
 * sprite's texture, map one grid cell of it onto the rectangle x, y, w, h, and switch texturing
 * off again when done. The cell's texture bounds are frame / count to (frame + 1) / count on each
 * axis.
 */
using PianoFX.ressources.clue;
using System;
using Tao.OpenGl;

namespace PianoFX
{
    class SpritesManager
    {
        /// <summary>
        /// Only this overload checks for a null sprite; the others go straight to s.getTexture().
        /// </summary>
        public static void drawSprite(Sprite s, int frameX,int frameY, double x,double y,double w, double h, ColorGL color)
        {
            if (s == null)
            {
                throw new Exception("[drawSprite] Param sprite is null");
            }

            Gl.glEnable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
            Gl.glActiveTexture(Tao.OpenGl.Gl.GL_TEXTURE0);
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, s.getTexture());

            // MODULATE multiplies each texel by the current color, so the color passed in tints
            // the frame and its alpha fades it.
            Gl.glTexEnvi( Tao.OpenGl.Gl.GL_TEXTURE_ENV, Tao.OpenGl.Gl.GL_TEXTURE_ENV_MODE, Tao.OpenGl.Gl.GL_MODULATE);
            Gl.glColor4d(color.Red, color.Green, color.Blue, color.Alpha);
            Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);

            // Casting frameX to double keeps the fraction; for example, frame 1 of 4 columns gives
            // 0.25, and frame 1 + 1 gives 0.5.
            Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
            Gl.glVertex2d(x, y);

            Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
            Gl.glVertex2d(x, h + y);

            Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
            Gl.glVertex2d(w + x, h + y);

            Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
            Gl.glVertex2d(w + x, y);

            Gl.glEnd();
            Gl.glDisable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
        }


        /// <summary>
        /// Issues only vertices, so the quad takes whatever color and texture state are current.
        /// </summary>
        public static void drawColoredRectangle(double x, double y, double w, double h, ColorGL color)
        {
            Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);
            Gl.glVertex2d(x,y);
            Gl.glVertex2d(x,h+y);
            Gl.glVertex2d(w+x, h+y);
            Gl.glVertex2d(w+x, y);
            Gl.glEnd();
        }


        /// <summary>
        /// Frame values are doubles, so a fractional frame shifts the sampled window part-way
        /// across the grid; for example, frameX 1.5 with 4 columns samples 0.375 to 0.625.
        /// </summary>
        public static void drawSpriteEffect(Sprite s, double frameX, double frameY, double x, double y, double w, double h, ColorGL color)
        {
            Gl.glEnable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
            Gl.glActiveTexture(Tao.OpenGl.Gl.GL_TEXTURE0);
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, s.getTexture());
            Gl.glTexEnvi( Tao.OpenGl.Gl.GL_TEXTURE_ENV, Tao.OpenGl.Gl.GL_TEXTURE_ENV_MODE, Tao.OpenGl.Gl.GL_MODULATE);

            Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);

            Gl.glColor4d(color.Red, color.Green, color.Blue, color.Alpha);

            int columns = s.getNbImageHorizontal();
            int rows = s.getNbImageVertical();
            // The int counts are divided into double frame values, so the division keeps its
            // fraction.
            Gl.glTexCoord2d(frameX / columns, frameY / rows);
            Gl.glVertex2d(x, y);

            Gl.glTexCoord2d(frameX / columns, (frameY + 1) / rows);
            Gl.glVertex2d(x, h + y);

            Gl.glTexCoord2d((frameX + 1) / columns, (frameY + 1) / rows);
            Gl.glVertex2d(w + x, h + y);

            Gl.glTexCoord2d((frameX + 1) / columns, frameY / rows);
            Gl.glVertex2d(w + x, y);

            Gl.glEnd();
            Gl.glDisable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
        }

        /// <summary>
        /// Draws the frame first; when withColorLayer is true, it draws the same rectangle a second
        /// time with the texture unbound and the color at alpha 0.3, laid over the frame.
        /// </summary>
        public static void drawSprite(Sprite s, int frameX, int frameY, double x, double y, double w, double h, bool withColorLayer, ColorGL color)
        {
            Gl.glEnable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
            Gl.glActiveTexture(Tao.OpenGl.Gl.GL_TEXTURE0);
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, s.getTexture());
            Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);
            Gl.glColor4d(255, 255, 255, color.Alpha);

            Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
            Gl.glVertex2d(x, y);

            Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
            Gl.glVertex2d(x, h + y);

            Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
            Gl.glVertex2d(w + x, h + y);

            Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
            Gl.glVertex2d(w + x, y);

            Gl.glEnd();
            Gl.glDisable(Tao.OpenGl.Gl.GL_TEXTURE_2D);

            if (withColorLayer)
            {
                // Binding texture 0 removes the sprite's texture, so this pass draws a flat,
                // translucent color.
                Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, 0);
                Gl.glTexEnvi( Tao.OpenGl.Gl.GL_TEXTURE_ENV, Tao.OpenGl.Gl.GL_TEXTURE_ENV_MODE, Tao.OpenGl.Gl.GL_MODULATE);
                Gl.glColor4d(color.Red, color.Green, color.Blue, 0.3);
                Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);

                Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
                Gl.glVertex2d(x, y);

                Gl.glTexCoord2d((double)frameX / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
                Gl.glVertex2d(x, h + y);

                Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)(frameY + 1) / s.getNbImageVertical());
                Gl.glVertex2d(w + x, h + y);

                Gl.glTexCoord2d((double)(frameX + 1) / s.getNbImageHorizontal(), (double)frameY / s.getNbImageVertical());
                Gl.glVertex2d(w + x, y);
                Gl.glEnd();
            }
        }
    }
}
