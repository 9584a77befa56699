using System.Drawing;

namespace myTradesHistory
{
    /// <summary>
    /// A spinning loading picture: the image turned around its centre in equal steps, one step
    /// per frame. With 60 frames each frame turns it by 6 degrees.
    /// </summary>
    public class AnimationImage
    {
        private readonly Image[] Frames;
        private int CurrentFrame;

        /// <summary>
        /// All frames are drawn once here, so a timer tick only hands out a ready bitmap.
        /// </summary>
        public AnimationImage(Image image, int framesCount)
        {
            Frames = new Image[framesCount];
            for (int i = 0; i < framesCount; i++)
            {
                Bitmap frame = new Bitmap(image.Width, image.Height);
                using (Graphics graphics = Graphics.FromImage(frame))
                {
                    graphics.TranslateTransform(image.Width / 2f, image.Height / 2f);
                    graphics.RotateTransform(360f * i / framesCount);
                    graphics.TranslateTransform(-image.Width / 2f, -image.Height / 2f);
                    graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                Frames[i] = frame;
            }
        }

        /// <summary>
        /// Steps to the next frame and returns it; after the last frame it starts over. The frames
        /// belong to this object, so the caller must not dispose them.
        /// </summary>
        public Image NextFrame()
        {
            CurrentFrame = (CurrentFrame + 1) % Frames.Length;
            return Frames[CurrentFrame];
        }
    }
}
