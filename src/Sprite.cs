/*
 * Wraps an image file split into a grid of frames. Each image-loading constructor loads the
 * bitmap, reserves a slot in Texture's shared list, uploads the pixels to that GL texture and
 * keeps the slot index. The frame to show is held as a column and row in ImgX and ImgY. Its
 * texture-space bounds are either computed on demand by the GetTex methods or stored by
 * SelectSprite into TexX to TexH. SpritesManager reads the grid counts and the texture from this
 * class to draw. Serialization writes only counts, indices, bounds and the path, so a deserialized
 * instance has no bitmap.
 */
using System;
using Tao.OpenGl;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization;

namespace PianoFX
{
    [Serializable]
    class Sprite : ISerializable
    {
        // Charges une image bitmap en mémoire
        private Bitmap bitmap;
        private BitmapData bitmapData;
        private int nbImageHorizontal;
        private int nbImageVertical;
        /// <summary>
        /// An index into Texture's list, not a GL name; getTexture converts it.
        /// </summary>
        private int texture;

        private int frameX;
        private int frameY;

        private int _imgX;

        public int ImgX
        {
            get { return _imgX; }
            set { _imgX = value; }
        }

        private int _imgY;

        public int ImgY
        {
            get { return _imgY; }
            set { _imgY = value; }
        }

        /// <summary>
        /// TexX to TexH are set only by SelectSprite and by deserialization, whereas GetTexX to
        /// GetTexH recompute their values from ImgX and ImgY.
        /// </summary>
        private Double _texX;
        public Double TexX
        {
            get { return _texX; }
            set { _texX = value; }
        }

        private Double _texY;

        public Double TexY
        {
            get { return _texY; }
            set { _texY = value; }
        }

        private Double _texW;

        public Double TexW
        {
            get { return _texW; }
            set { _texW = value; }
        }

        private Double _texH;

        public Double TexH
        {
            get { return _texH; }
            set { _texH = value; }
        }


        public string Path { get; set; }

        public Sprite(string path , int nbIH, int nbIV)
        {
            Path = path;

            bitmap = new Bitmap(path);
            nbImageHorizontal = nbIH;
            nbImageVertical = nbIV;

            // Reserves the texture slot before the pixels are locked, so the upload below can go
            // straight into it.
            texture = Texture.setTexture();

            ImgX = 0;
            ImgY = 0;


            // On charges l'image en mémoire
            bitmapData = bitmap.LockBits(
                    new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppPArgb
               );

            // On lie l'image a la texture que l'on a réserver en mémoire
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, Texture.getTexture(texture));

            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MIN_FILTER, Tao.OpenGl.Gl.GL_NEAREST);
            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MAG_FILTER, Tao.OpenGl.Gl.GL_NEAREST);


            // Reads from Scan0, which stays valid only until UnlockBits, so the upload has to come
            // first.
            Gl.glTexImage2D(Tao.OpenGl.Gl.GL_TEXTURE_2D, 0, Tao.OpenGl.Gl.GL_RGBA, bitmap.Width, bitmap.Height, 0, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, bitmapData.Scan0);

            // On delock l'image en mémoire que l'on a fini d'utiliser
            bitmap.UnlockBits(bitmapData);

        }
        
        public Sprite(string path, string nbIH, string nbIV)
        {
            Path = path;

            // The counts are parsed before the bitmap is opened or any texture slot is taken, so
            // bad text such as "abc" throws without holding either.
            if (!int.TryParse(nbIH, out nbImageHorizontal))
            {
                throw new Exception("Sprite - Nombre d'image Horrizontal en erreur: " + nbIH);
            }
            if (!int.TryParse(nbIV, out nbImageVertical))
            {
                throw new Exception("Sprite - Nombre d'image Horrizontal en erreur: " + nbIV);
            }

            // The bitmap is opened only once both counts have parsed.
            bitmap = new Bitmap(path);

            texture = Texture.setTexture();

            ImgX = 0;
            ImgY = 0;


            // On charges l'image en mémoire
            bitmapData = bitmap.LockBits(
                    new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    ImageLockMode.ReadOnly,
                    PixelFormat.Format32bppPArgb
               );

            // On lie l'image a la texture que l'on a réserver en mémoire
            Gl.glBindTexture(Tao.OpenGl.Gl.GL_TEXTURE_2D, Texture.getTexture(texture));

            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MIN_FILTER, Tao.OpenGl.Gl.GL_NEAREST);
            Gl.glTexParameteri(Tao.OpenGl.Gl.GL_TEXTURE_2D, Tao.OpenGl.Gl.GL_TEXTURE_MAG_FILTER, Tao.OpenGl.Gl.GL_NEAREST);


            Gl.glTexImage2D(Tao.OpenGl.Gl.GL_TEXTURE_2D, 0, Tao.OpenGl.Gl.GL_RGBA, bitmap.Width, bitmap.Height, 0, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, bitmapData.Scan0);

            // On delock l'image en mémoire que l'on a fini d'utiliser
            bitmap.UnlockBits(bitmapData);

        }


        public Bitmap getBitmap() { return bitmap; }

        /// <summary>
        /// The null-conditional call lets this work on a deserialized instance, which has no
        /// bitmap.
        /// </summary>
        public void setBitmap(string path) { bitmap?.Dispose(); bitmap = new Bitmap(path); }

        public float getWidth() { return bitmap.Width; }
        public float getHeight() { return bitmap.Height; }
        /// <summary>
        /// Both operands are int, so this divides as integers before the result widens to double: a
        /// width of 100 with 3 columns gives 33, and a column count of zero throws
        /// DivideByZeroException.
        /// </summary>
        public double getOneFrameWidth() { return bitmap.Width / nbImageHorizontal; }
        public double getOneFrameHeight() { return bitmap.Height / nbImageVertical; }
        public int getNbImageHorizontal() { return nbImageHorizontal; }
        public int getNbImageVertical() { return nbImageVertical; }
        public int getFrameX() { return frameX; }
        public void setFrameX(int fX) { frameX = fX; }
        public int getFrameY() { return frameY; }
        public void setFrameY(int fY) { frameY = fY; }
        /// <summary>
        /// Turns the stored slot index into the GL texture name that SpritesManager binds.
        /// </summary>
        public uint getTexture() { return Texture.getTexture(texture); }

        public double GetTexX()
        {
            // Left edge of the current column; for example, ImgX 1 with 4 columns gives 0.25.
            return (double) _imgX / nbImageHorizontal;
        }

        public double GetTexY()
        {
            return (double) _imgY / nbImageVertical;
        }


        /// <summary>
        /// Returns the right edge of the column, not a width; for example, ImgX 1 with 4 columns
        /// gives 0.5.
        /// </summary>
        public double GetTexW()
        {
            return ((_imgX + 1) / (double)nbImageHorizontal);
        }

        public double GetTexH()
        {
            return ((_imgY + 1) / (double)nbImageVertical);
        }

        /// <summary>
        /// Stores the frame and its bounds; for example, x 2 and y 0 on a 4-by-2 grid give TexX
        /// 0.5, TexW 0.75, TexY 0 and TexH 0.5.
        /// </summary>
        public void SelectSprite(int x, int y)
        {
            ImgX = x;
            ImgY = y;
            TexX = x / (double) nbImageHorizontal;
            TexW = (x + 1) / (double) nbImageHorizontal;

            TexY = y / (double) nbImageVertical;
            TexH = (y + 1) / (double) nbImageVertical;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("nbImageHorizontal", nbImageHorizontal);
            info.AddValue("nbImageVertical", nbImageVertical);
            // Only the slot index is written, not the pixels, so it refers to a texture in
            // Texture's static list.
            info.AddValue("texture", texture);
            info.AddValue("frameX", frameX);
            info.AddValue("frameY", frameY);
            info.AddValue("ImgX", ImgX);
            info.AddValue("ImgY", ImgY);
            info.AddValue("TexX", TexX);
            info.AddValue("TexY", TexY);
            info.AddValue("TexW", TexW);
            info.AddValue("TexH", TexH);
            info.AddValue("Path", Path);
        }

        /// <summary>
        /// Restores fields only: no bitmap is loaded and no upload is done, so getWidth and the
        /// frame-size getters need setBitmap first, while getTexture needs the stored slot to exist
        /// in Texture's list.
        /// </summary>
        public Sprite(SerializationInfo info, StreamingContext context)
        {
            nbImageHorizontal = (int) info.GetValue("nbImageHorizontal", typeof(int));
            nbImageVertical = (int) info.GetValue("nbImageVertical", typeof(int));
            texture = (int) info.GetValue("texture", typeof(int));
            frameX = (int) info.GetValue("frameX", typeof(int));
            frameY = (int) info.GetValue("frameY", typeof(int));
            ImgX = (int) info.GetValue("ImgX", typeof(int));
            ImgY = (int) info.GetValue("ImgY", typeof(int));
            TexX = (double)info.GetValue("TexX", typeof(double));
            TexY = (double)info.GetValue("TexY", typeof(double));
            TexW = (double) info.GetValue("TexW", typeof(double));
            TexH = (double) info.GetValue("TexH", typeof(double));
            Path = (string) info.GetValue("Path", typeof(string));
        }
    }


}
