/*
 * Loads one image file into an OpenGL texture and draws one cell of it, treated as a grid of
 * frames, as a textured quad at a screen position. Either constructor follows the same steps: read
 * the bitmap, lock its pixels, reserve a texture slot through Texture, upload the pixels, then
 * unlock. After that, only the frame bounds, position and opacity change. drawSpritesInOpenGL
 * reads those fields on every call, so setSprite, nextSprite, setPositionScreen and setOpacity
 * take effect on the next draw. The constructors issue GL calls, so they need a current OpenGL
 * context.
 */
using System.Linq;
using Tao.OpenGl;
using System.Drawing;
using System.Drawing.Imaging;

namespace PianoFX
{
    class OpenGlDraw
    {

        private uint texture;
        private int nbImagesVerticales;
        /// <summary>
        /// Kept as float so that divisions by it, such as 1 / nbImagesHorizontales or width /
        /// nbImagesHorizontales, are done in floating point, whereas nbImagesVerticales is an int.
        /// </summary>
        private float nbImagesHorizontales;

        // Charges une image bitmap en mémoire
        private Bitmap bitmap;
        private BitmapData bitmapData;

        // Pour le sprits
        private float oneSpriteWidth;
        private float oneSpriteHeigh;
        /// <summary>
        /// Texture-space bounds of the current frame, where 0 to 1 covers the whole image;
        /// posX1..posX2 spans one column and posY1..posY2 spans one row.
        /// </summary>
        private float posX1;
        private float posX2;
        private float posY1;
        private float posY2;

        // -------- WINDOWS SCREEN --------
        private int width;
        private int height;

        /// <summary>
        /// Offset added to every vertex of the quad, so it moves the whole drawn frame.
        /// </summary>
        private float poScreenX;
        private float poScreenY;

        // -------- COLOR SCREEN --------

        // from 0 to 255 
        private byte opacity;


        public OpenGlDraw(string path, int nbImageH, int nbImageV,int posX, int posY)
        {
            poScreenX = posX;
            poScreenY = posY;

            nbImagesHorizontales = nbImageH;
            nbImagesVerticales = nbImageV;
            // The bitmap stays in this field after the upload and is only disposed when setBitmap
            // replaces it.
            bitmap = new Bitmap(path);
            width = bitmap.Width;
            height = bitmap.Height;

            opacity = 255;


            // On charges l'image en mémoire
            bitmapData = bitmap.LockBits(
                    new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppPArgb
                );

            // On lie l'image a la texture que l'on a réserver en mémoire
            texture = Texture.getTexture(Texture.setTexture());
            // Texture.setTexture reserves a new slot and returns its index, and getTexture turns
            // that index into the GL texture name that is bound here and rebound on every draw.
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, texture);

            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MIN_FILTER, Tao.OpenGl.Gl.GL_NEAREST);
            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MAG_FILTER, Tao.OpenGl.Gl.GL_NEAREST);

            // Uploads straight from Scan0, which is valid only while the bits are locked, so this
            // call must come before UnlockBits.
            Gl.glTexImage2D(Tao.OpenGl.Gl.GL_TEXTURE_2D, 0, Tao.OpenGl.Gl.GL_RGBA, bitmap.Width, bitmap.Height, 0, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, bitmapData.Scan0);

            // On delock l'image en mémoire que l'on a fini d'utiliser
            bitmap.UnlockBits(bitmapData);



            // Texture width of one column; for example, 4 columns gives 0.25, the step nextSprite
            // adds.
            oneSpriteWidth = 1 / nbImagesHorizontales;
            oneSpriteHeigh = 1 / nbImagesVerticales;
            // With this constructor the quad samples the whole image until setSprite or nextSprite
            // picks a frame.
            posX1 = 0;
            posX2 = 1;
            posY1 = 0;
            posY2 = 1;


        }

        public OpenGlDraw(
            string path,
            int nbImageH,
            int nbImageV,
            float posX,
            float posY,
            int w,
            int h,
            float spriteFrameX,
            float spriteFrameY
            )
        {
            poScreenX = posX;
            poScreenY = posY;

            nbImagesHorizontales = nbImageH;
            nbImagesVerticales = nbImageV;
            bitmap = new Bitmap(path);
            // Here the drawn size comes from w and h rather than from the image, so the quad is w
            // / columns by h / rows.
            width = w;
            height = h;

            oneSpriteWidth = 1 / nbImagesHorizontales;
            oneSpriteHeigh = (float)1 / nbImagesVerticales;
            // Picks the starting frame; for example, 4 columns with spriteFrameX 1 gives u from
            // 0.25 to 0.5.
            posX1 = spriteFrameX / nbImagesHorizontales;
            posX2 = (spriteFrameX + 1) / nbImagesHorizontales;
            posY1 = spriteFrameY / nbImagesVerticales;
            posY2 = (spriteFrameY + 1) / nbImagesVerticales;

            opacity = 255;


            // On charges l'image en mémoire
            bitmapData = bitmap.LockBits(
                    new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb
                );

            // On lie l'image a la texture que l'on a réserver en mémoire
            texture = Texture.getTexture(Texture.setTexture());
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, texture);

            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MIN_FILTER, Tao.OpenGl.Gl.GL_NEAREST);
            // This second MIN_FILTER call replaces the NEAREST setting just above, so minification
            // is linear while magnification stays nearest.
            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MIN_FILTER, Tao.OpenGl.Gl.GL_LINEAR);
            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MAG_FILTER, Tao.OpenGl.Gl.GL_NEAREST);

            Gl.glTexImage2D(Tao.OpenGl.Gl.GL_TEXTURE_2D, 0, Tao.OpenGl.Gl.GL_RGBA, bitmap.Width, bitmap.Height, 0, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, bitmapData.Scan0);

            // On delock l'image en mémoire que l'on a fini d'utiliser
            bitmap.UnlockBits(bitmapData);


        }

        /// <summary>
        /// Sert a donner la position de l'image grace au coordonner OPENGL
        /// Exemple 0,0 = coin supérieur gauche de la page
        /// 2,-1 = = coin inférieur gauche de la page
        /// </summary>
        public void drawSpritesInOpenGL()
        {

            Gl.glEnable(Tao.OpenGl.Gl.GL_TEXTURE_2D);

            Gl.glActiveTexture(Tao.OpenGl.Gl.GL_TEXTURE0);
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, texture);

            Gl.glBegin(Tao.OpenGl.Gl.GL_POLYGON);

            // Set inside glBegin so it applies to the vertices that follow; the RGB part is white
            // and only the opacity byte varies.
            Gl.glColor4ub(255, 255, 255, opacity);

            Gl.glTexCoord2f(posX1, posY1);
            Gl.glVertex2f(0 + poScreenX, 0 + poScreenY);

            Gl.glTexCoord2f(posX1, posY2);
            // height and nbImagesVerticales are both int, so this divides as integers: a height of
            // 100 with 3 rows gives 33.
            Gl.glVertex2f(0 + poScreenX, height / nbImagesVerticales + poScreenY);

            Gl.glTexCoord2f(posX2, posY2);
            // Dividing by the float column count keeps the fraction; for example, a width of 256
            // over 4 columns gives 64.
            Gl.glVertex2f(width / nbImagesHorizontales + poScreenX, height / nbImagesVerticales + poScreenY);

            Gl.glTexCoord2f(posX2, posY1);
            Gl.glVertex2f(width / nbImagesHorizontales + poScreenX, 0 + poScreenY);

            Gl.glEnd();
            // Texturing is switched off again so later untextured drawing is not affected.
            Gl.glDisable(Tao.OpenGl.Gl.GL_TEXTURE_2D);
        }

        /// <summary>
        /// Sert a mettre l'image existante ou ce trouve avec les coordonner de la page
        /// Exemple: 0,0 = Le coin supérieur gauche
        /// 100 x/y = La pos de l'image de 100 pixel plus a droite ou bas
        /// </summary>
        public void setPositionScreen(int x, int y)
        {
            poScreenX = x; poScreenY = y;
        }

        public void nextSprite()
        {
            // Moves one column right without changing the row or wrapping back to column 0, so
            // stepping past the last column pushes the bounds above 1.
            posX1 += oneSpriteWidth; posX2 += oneSpriteWidth;
        }

        public void setSprite(int x, int y)
        {
            // x is divided by the float column count, while y needs the float cast because the row
            // count is an int; for example, 4 columns with x 2 gives 0.5 to 0.75.
            posX1 = x / nbImagesHorizontales;
            posX2 = (x + 1) / nbImagesHorizontales;
            posY1 = (float)y / nbImagesVerticales;
            posY2 = (float)(y + 1) / nbImagesVerticales;
        }

        public float getNbImagesHorizontales() { return nbImagesHorizontales; }
        /// <summary>
        /// Only the count changes: oneSpriteWidth and the current frame bounds keep their old
        /// values, and setSprite later recomputes only the bounds.
        /// </summary>
        public void setNbImagesHorizontales(int nbI) { nbImagesHorizontales = nbI; }

        public int getNbImagesVerticales() { return nbImagesVerticales; }
        public void setNbImagesVerticales(int nbI) { nbImagesVerticales = nbI; }

        public Bitmap getBitmap() { return bitmap; }

        /// <summary>
        /// Replaces only the bitmap object; the GL texture keeps the pixels uploaded by the
        /// constructor, so what gets drawn does not change.
        /// </summary>
        public void setBitmap(string path)
        {
            bitmap.Dispose();
            bitmap = new Bitmap(path);
        }

        public byte getOpacity() { return opacity; }
        /// <summary>
        /// Read by drawSpritesInOpenGL as the alpha of the vertex color, from 0 to 255.
        /// </summary>
        public void setOpacity(byte o) { opacity = o; }
    }
}
