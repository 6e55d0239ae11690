/*
 * Builds a new bitmap of the requested size and draws the source image into it with high-quality
 * bicubic scaling. A side left at 0 is worked out from the other side when PreserveAspectRatio is
 * set, or otherwise taken from the source image. The source image is not changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Draws a smaller copy of an image, to the width and/or height set
    /// (the other side following the image's proportions when PreserveAspectRatio is set)
    /// </summary>
    public class ImageResize
    {
        public Image Image { get; set; }

        public bool PreserveAspectRatio { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public Image GetThumbnail()
        {
            int width = this.Width;
            int height = this.Height;
            if (this.PreserveAspectRatio && width > 0 && height == 0)
            {
                // Example: a 1600×1200 image with Width 400 gives 1200*400/1600 = 300. Integer
                // division rounds down, and Math.Max keeps the side at least 1.
                height = Math.Max(1, this.Image.Height * width / this.Image.Width);
            }
            if (this.PreserveAspectRatio && height > 0 && width == 0)
            {
                width = Math.Max(1, this.Image.Width * height / this.Image.Height);
            }
            if (width == 0)
            {
                width = this.Image.Width;
            }
            if (height == 0)
            {
                height = this.Image.Height;
            }

            // The caller owns the returned bitmap and disposes it.
            Bitmap thumbnail = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(thumbnail))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(this.Image, 0, 0, width, height);
            }
            return thumbnail;
        }
    }
}
