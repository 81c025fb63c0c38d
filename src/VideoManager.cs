/*
 * Records the rendered OpenGL frame buffer into a video file through AForge's FFmpeg writer.
 * OpenVideoFileWriter must come first, then WriteVideoFileWriter once per frame, then
 * CloseVideoFileWrite.
 */
using AForge.Video;
using Tao.OpenGl;
using Tao.Platform.Windows;
using AForge.Video.FFMPEG;
using System.Drawing;
using System.Drawing.Imaging;

namespace PianoFX
{
    class VideoManager
    {
        public VideoFileWriter Video { get; set; }

        public Bitmap SnapShotBmp { get; set; }

        public BitmapData BmpData { get; set; }


        public int VideoWidth { get; set; }
        public int VideoHeight { get; set; }


        public VideoManager()
        {
            Video = new VideoFileWriter();
        }

        public void OpenVideoFileWriter(string videoPath, int videoWidth, int videoHeight, int frameSec, VideoCodec format, int videoBitRate)
        {

            VideoWidth = videoWidth;
            VideoHeight = videoHeight;

            Video.Open(videoPath, VideoWidth, VideoHeight, frameSec, format, videoBitRate);
            SnapShotBmp = new Bitmap(VideoWidth, VideoHeight);

        }

        public void WriteVideoFileWriter()
        {

            SnapShotBmp.Dispose();
            // A fresh bitmap is made for each frame, sized to the video.
            SnapShotBmp = new Bitmap(VideoWidth, VideoHeight);
            BmpData = SnapShotBmp.LockBits(new Rectangle(0, 0, VideoWidth, VideoHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            // Reads from the lower-left corner a block the same size as the bitmap, so the
            // drawable must be at least VideoWidth by VideoHeight.
            Gl.glReadPixels(0, 0, VideoWidth, VideoHeight, 32993, Tao.OpenGl.Gl.GL_UNSIGNED_BYTE, BmpData.Scan0);
            SnapShotBmp.UnlockBits(BmpData);
            // GL returns rows bottom-up; rotating 180 degrees and then flipping on X amounts to a
            // vertical flip, which puts the top row first.
            SnapShotBmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            Video.WriteVideoFrame(SnapShotBmp);

            SnapShotBmp.Dispose();

        }

        public void CloseVideoFileWrite()
        {
            Video.Close();
        }
    }
}
